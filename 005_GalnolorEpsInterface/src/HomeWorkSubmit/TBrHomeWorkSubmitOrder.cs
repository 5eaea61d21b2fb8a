/*
 * One sort rule made of a BrHomeWorkSubmitField and a BoOrderEnum direction, with constructors for
 * direct values, copying and deserialization.
 */
namespace Galnolor.EpsInterface.HomeWorkSubmit
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    public class TBrHomeWorkSubmitOrder : TBoFieldOrder<BrHomeWorkSubmitField>
    {
        public TBrHomeWorkSubmitOrder()
        {
        }

        public TBrHomeWorkSubmitOrder(BrHomeWorkSubmitField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrHomeWorkSubmitOrder(TBrHomeWorkSubmitOrder reference)
            : this()
        {
            // A null reference is ignored and the new order keeps its default field and direction.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrHomeWorkSubmitOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            // The clone copies OrderField and OrderType, so later changes to either instance do
            // not affect the other.
            return new TBrHomeWorkSubmitOrder(this);
        }
    }
}
