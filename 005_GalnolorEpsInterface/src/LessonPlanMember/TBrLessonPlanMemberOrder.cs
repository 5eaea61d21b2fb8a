using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.LessonPlanMember
{
    /// <summary>
    /// کلاس مربوط به خصوصیت های ترتیبی کلاس عضویت برنامه ریزی
    /// </summary>
    public class TBrLessonPlanMemberOrder : Galnolor.CoBusiness.TBoFieldOrder<BrLessonPlanMemberField>
    {
        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public TBrLessonPlanMemberOrder() { }

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public TBrLessonPlanMemberOrder(BrLessonPlanMemberField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public TBrLessonPlanMemberOrder(TBrLessonPlanMemberOrder reference)
            : this()
        {
            // A null reference gives an order with whatever field and direction the parameterless
            // constructor leaves, instead of throwing.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        protected TBrLessonPlanMemberOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// متد همسان سازی کلاس
        /// </summary>
        public override object Clone()
        {
            // Goes through the copy constructor, so the result is a separate instance carrying the
            // same field and direction.
            return new TBrLessonPlanMemberOrder(this);
        }
    }
}
