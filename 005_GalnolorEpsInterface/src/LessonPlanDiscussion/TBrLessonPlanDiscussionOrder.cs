/*
 * Pairs a BrLessonPlanDiscussionField with a BoOrderEnum direction, stored in the base class's
 * OrderField and OrderType. The copy constructor backs Clone, and the serialization constructor
 * leaves all work to the base.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.LessonPlanDiscussion
{
    public class TBrLessonPlanDiscussionOrder : TBoFieldOrder<BrLessonPlanDiscussionField>
    {
        public TBrLessonPlanDiscussionOrder()
        {

        }

        public TBrLessonPlanDiscussionOrder(BrLessonPlanDiscussionField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrLessonPlanDiscussionOrder(TBrLessonPlanDiscussionOrder reference)
            : this()
        {
            // A null reference is accepted: both properties keep whatever the parameterless
            // constructor left them.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }
        protected TBrLessonPlanDiscussionOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        public override object Clone()
        {
            return new TBrLessonPlanDiscussionOrder(this);
        }
    }
}
