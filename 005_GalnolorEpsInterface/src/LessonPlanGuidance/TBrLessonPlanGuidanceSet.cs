/*
 * A serializable record set of TBrLessonPlanGuidance items. The copy constructor clones each
 * record of the source and adds the clones in index order. Clone builds its result through that
 * constructor, so records are never shared between two sets.
 */
#region

using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#endregion


namespace Galnolor.EpsInterface.LessonPlanGuidance {
    //TBrLessonPlanGuidanceSet ===================================

    /// <summary>
    /// {class} TBrLessonPlanGuidanceSet
    /// </summary>
    [Serializable]
    public class TBrLessonPlanGuidanceSet : TBoRecordSet<TBrLessonPlanGuidance> {
        #region Constructors ----------------------------------------------------

        public TBrLessonPlanGuidanceSet() { }

        public TBrLessonPlanGuidanceSet(TBrLessonPlanGuidanceSet reference) {
            if (reference == null) return;
            // Each Clone result is cast back to TBrLessonPlanGuidance. A Clone returning any other
            // type would throw InvalidCastException here.
            for (int i = 0; i < reference.Count; i++) Add((TBrLessonPlanGuidance)reference[i].Clone());
        }

        /// <summary>
        /// Serialization entry point; restoring the records is done by the base constructor.
        /// </summary>
        protected TBrLessonPlanGuidanceSet(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        #endregion //-------------------------------------------------------------

        #region ICloneable Members ----------------------------------------------

        public override object Clone() {
            return new TBrLessonPlanGuidanceSet(this);
        }

        #endregion //-------------------------------------------------------------

    } //class TBrLessonPlanGuidanceSet
} //namespace
