/*
 * One sort criterion that pairs a BrRankLinkField with a BoOrderEnum direction. It can be built
 * from the two values, copied from another instance or deserialized.
 */
namespace Galnolor.EpsInterface.Helper.Rank
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    public class TBrRankLinkOrder : TBoFieldOrder<BrRankLinkField>
    {
        public TBrRankLinkOrder()
        {
        }

        public TBrRankLinkOrder(BrRankLinkField field, BoOrderEnum order)
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrRankLinkOrder(TBrRankLinkOrder reference)
            : this()
        {
            // With a null reference the object keeps whatever defaults the parameterless
            // constructor leaves.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrRankLinkOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            // Both values are copied field by field, so the clone can be changed without touching
            // this order.
            return new TBrRankLinkOrder(this);
        }
    }
}
