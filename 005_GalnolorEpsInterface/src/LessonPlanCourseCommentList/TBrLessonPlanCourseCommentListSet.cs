/*
 * A serializable record set of TBrLessonPlanCourseCommentList records that deep-copies: Clone goes
 * through the copy constructor, which clones every record.
 */
using System;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.LessonPlanCourseCommentList
{
    [Serializable]
    public class TBrLessonPlanCourseCommentListSet : TBoRecordSet<TBrLessonPlanCourseCommentList>
    {
        public TBrLessonPlanCourseCommentListSet() : base() { }

        public TBrLessonPlanCourseCommentListSet(TBrLessonPlanCourseCommentListSet reference)
        {
            // A null source gives an empty set.
            if (null == reference) return;

            for (int i = 0; i < reference.Count; i++)
            {
                // Records are cloned in index order, so the copy keeps the source order and holds
                // no record shared with it.
                Add((TBrLessonPlanCourseCommentList)(reference[i] as TCoExchangeable).Clone());
            }
        }

        /// <summary>
        /// Rebuilds the set during deserialization by handing the data to the base class.
        /// </summary>
        protected TBrLessonPlanCourseCommentListSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrLessonPlanCourseCommentListSet(this);
        }
    }
}
