/*
 * Describes sorting on one BrLessonPlanGuidanceFeedbackField in a BoOrderEnum direction, held in
 * the inherited OrderField and OrderType properties.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanGuidanceFeedback
{
    /// <summary>
    /// 备课辅导反馈表（EPS_LESSON_PLAN_GUIDANCE_EEEDBACK）排序对象
    /// </summary>
    public class TBrLessonPlanGuidanceFeedbackOrder : TBoFieldOrder<BrLessonPlanGuidanceFeedbackField>
    {
        public TBrLessonPlanGuidanceFeedbackOrder()
        {
        }

        /// <summary>
        /// Sets both properties directly. This constructor does not chain to this(), though the
        /// parameterless one has no body of its own anyway.
        /// </summary>
        public TBrLessonPlanGuidanceFeedbackOrder(BrLessonPlanGuidanceFeedbackField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrLessonPlanGuidanceFeedbackOrder(TBrLessonPlanGuidanceFeedbackOrder reference)
            : this()
        {
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrLessonPlanGuidanceFeedbackOrder(SerializationInfo info, StreamingContext context) : base(info, context)
        {

        }

        public override object Clone()
        {
            // Builds a new instance via the copy constructor, which copies OrderField and
            // OrderType.
            return new TBrLessonPlanGuidanceFeedbackOrder(this);
        }
    }
}
