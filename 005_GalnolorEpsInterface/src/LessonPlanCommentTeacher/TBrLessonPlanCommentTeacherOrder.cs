/*
 * Pairs one BrLessonPlanCommentTeacherField with a BoOrderEnum direction through the inherited
 * OrderField and OrderType properties. Clone copies both values into a new instance via the copy
 * constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanCommentTeacher
{
    /// <summary>
    /// 备课老师点赞（EPS_LESSON_PLAN_COMMENT_TEACHER）排序对象
    /// </summary>
    public class TBrLessonPlanCommentTeacherOrder : TBoFieldOrder<BrLessonPlanCommentTeacherField>
    {
        public TBrLessonPlanCommentTeacherOrder()
        {
        }

        public TBrLessonPlanCommentTeacherOrder(BrLessonPlanCommentTeacherField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrLessonPlanCommentTeacherOrder(TBrLessonPlanCommentTeacherOrder reference)
            : this()
        {
            // Copying from null gives an order whose OrderField and OrderType keep whatever
            // defaults the parameterless constructor and the base class leave them.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrLessonPlanCommentTeacherOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrLessonPlanCommentTeacherOrder(this);
        }
    }
}
