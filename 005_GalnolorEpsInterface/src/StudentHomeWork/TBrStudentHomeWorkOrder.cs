/*
 * Describes one sort instruction for homework records by pairing a field with a direction. Clone
 * copies both values into a new order.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentHomeWork
{
    public class TBrStudentHomeWorkOrder : TBoFieldOrder<BrStudentHomeWorkField>
    {
        public TBrStudentHomeWorkOrder()
            : base()
        {

        }

        public TBrStudentHomeWorkOrder(BrStudentHomeWorkField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field ;
            this.OrderType = order ;
        }

        public TBrStudentHomeWorkOrder(TBrStudentHomeWorkOrder reference)
            : this()
        {
            // With a null source, the order keeps whatever field and direction the base
            // constructor set.
            if (reference != null)
            {
                this.OrderField = reference.OrderField ;
                this.OrderType = reference.OrderType ;
            }
        }

        /// <summary>
        /// Restoring the field and direction from serialized data is left entirely to the base
        /// constructor.
        /// </summary>
        protected TBrStudentHomeWorkOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }

        public override object Clone()
        {
            return new TBrStudentHomeWorkOrder(this) ;
        }
    }
}
