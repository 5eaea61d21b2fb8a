using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.LessonPlanPersonal
{
    /// <summary>
    /// کلاس مربوط به جمع آوری آرایه ای از خصوصیت های ترتیبی کلاس برنامه ریزی
    /// </summary>
    public class TBrLessonPlanPersonalOrders : Galnolor.CoBusiness.TBoFieldOrders<BrLessonPlanPersonalField, TBrLessonPlanPersonalOrder>
    {

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public TBrLessonPlanPersonalOrders() { }

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public TBrLessonPlanPersonalOrders(params TBrLessonPlanPersonalOrder[] orders)
            : this()
        {
            // A null array, such as an explicit null argument, leaves the collection empty instead
            // of throwing. Orders are added in the sequence given.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public TBrLessonPlanPersonalOrders(TBrLessonPlanPersonalOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each order is cloned, so the new collection holds its own order objects, and
                // changing one in either collection leaves the other unchanged.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrLessonPlanPersonalOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public TBrLessonPlanPersonalOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// متد همسان سازی کلاس
        /// </summary>
        public override object Clone()
        {
            return new TBrLessonPlanPersonalOrders(this);
        }
    }
}
