/*
 * Pairs a BrLessonPlanCourseCommentField with a BoOrderEnum direction through the inherited
 * OrderField and OrderType, and is marked serializable. The protected constructor hands stored
 * data to the base class.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanCourseComment
{
    /// <summary>
    /// IPT课程点评（EPS_LESSON_PLAN_COURSE_COMMENT）排序对象
    /// </summary>
    [System.Serializable]
    public class TBrLessonPlanCourseCommentOrder : TBoFieldOrder<BrLessonPlanCourseCommentField>
    {
        public TBrLessonPlanCourseCommentOrder()
        {
        }

        public TBrLessonPlanCourseCommentOrder(BrLessonPlanCourseCommentField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrLessonPlanCourseCommentOrder(TBrLessonPlanCourseCommentOrder reference)
            : this()
        {
            // A null reference leaves both properties at their defaults instead of throwing.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrLessonPlanCourseCommentOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        public override object Clone()
        {
            // The copy constructor copies both values, so the clone can be changed without
            // affecting this instance.
            return new TBrLessonPlanCourseCommentOrder(this);
        }
    }
}
