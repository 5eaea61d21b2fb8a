/*
 * Holds TBrPerAppInfoCardOrder sort orders over BrPerAppInfoCardField in the base TBoFieldOrders
 * collection. The params constructor adds the given order objects themselves, while the copy
 * constructor and Clone add a clone of each, so editing an order in a copy leaves the source
 * untouched.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PerAppInfoCard
{
    public class TBrPerAppInfoCardOrders : Galnolor.CoBusiness.TBoFieldOrders<BrPerAppInfoCardField, TBrPerAppInfoCardOrder>
    {
        public TBrPerAppInfoCardOrders()
        {
        }

        public TBrPerAppInfoCardOrders(params TBrPerAppInfoCardOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; ++i)
                    Add(orders[i]);
            }
        }

        public TBrPerAppInfoCardOrders(TBrPerAppInfoCardOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Clone returns object, hence the cast back to the order type; a null reference
                // skips this and leaves the list empty.
                for (int i = 0; i < reference.Count; ++i)
                    Add((TBrPerAppInfoCardOrder)reference[i].Clone());
            }
        }

        public TBrPerAppInfoCardOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPerAppInfoCardOrders(this);
        }
    }
}
