/*
 * A serializable record set of TBrKnowledgerTestWrong items. Copying is deep at item level: the
 * copy constructor clones every record of the source and adds the clones in the same order. Clone
 * builds its result through that constructor.
 */
#region

using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

#endregion


namespace Galnolor.EpsInterface.KnowledgerTestWrong {
    //TBrKnowledgerTestWrongSet ===================================

    /// <summary>
    /// {class} TBrKnowledgerTestWrongSet
    /// </summary>
    [Serializable]
    public class TBrKnowledgerTestWrongSet : TBoRecordSet<TBrKnowledgerTestWrong> {
        #region Constructors ----------------------------------------------------

        public TBrKnowledgerTestWrongSet() { }

        public TBrKnowledgerTestWrongSet(TBrKnowledgerTestWrongSet reference) {
            if (reference == null) return;
            // Each item's Clone result is cast back to TBrKnowledgerTestWrong. An item whose Clone
            // returned another type would raise InvalidCastException here.
            for (int i = 0; i < reference.Count; i++) Add((TBrKnowledgerTestWrong)reference[i].Clone());
        }

        /// <summary>
        /// Serialization entry point; restoring the records is left to the base constructor.
        /// </summary>
        protected TBrKnowledgerTestWrongSet(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        #endregion //-------------------------------------------------------------

        #region ICloneable Members ----------------------------------------------

        public override object Clone() {
            return new TBrKnowledgerTestWrongSet(this);
        }

        #endregion //-------------------------------------------------------------

    } //class TBrKnowledgerTestWrongSet
} //namespace
