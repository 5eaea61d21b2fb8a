/*
 * A serializable record set of TBrLessonPlanCollective records, whose copy constructor and Clone
 * copy every record by cloning it instead of sharing it.
 */
using System;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.LessonPlanCollective
{
    [Serializable]
    public class TBrLessonPlanCollectiveSet : TBoRecordSet<TBrLessonPlanCollective>
    {
        public TBrLessonPlanCollectiveSet() : base() { }

        public TBrLessonPlanCollectiveSet(TBrLessonPlanCollectiveSet reference)
        {
            // A null source leaves the set empty rather than throwing.
            if (null == reference) return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cloned through TCoExchangeable and cast back, so edits to a
                // record in the copy do not reach the source.
                Add((TBrLessonPlanCollective)(reference[i] as TCoExchangeable).Clone());
            }
        }

        /// <summary>
        /// The serialization runtime calls this to rebuild the set and it leaves all work to the
        /// base class.
        /// </summary>
        protected TBrLessonPlanCollectiveSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrLessonPlanCollectiveSet(this);
        }
    }
}
