/*
 * Holds TBrPerAppInfoRangeOrder sort orders over BrPerAppInfoRangeField in the base TBoFieldOrders
 * collection. Orders passed to the params constructor are shared with the caller, whereas the copy
 * constructor, used by Clone, fills the new list with clones so the two lists can change
 * independently.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PerAppInfoRange
{
    public class TBrPerAppInfoRangeOrders : Galnolor.CoBusiness.TBoFieldOrders<BrPerAppInfoRangeField, TBrPerAppInfoRangeOrder>
    {
        public TBrPerAppInfoRangeOrders()
        {
        }

        public TBrPerAppInfoRangeOrders(params TBrPerAppInfoRangeOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; ++i)
                    Add(orders[i]);
            }
        }

        public TBrPerAppInfoRangeOrders(TBrPerAppInfoRangeOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each cloned order is cast back from object; with a null reference the list stays
                // empty.
                for (int i = 0; i < reference.Count; ++i)
                    Add((TBrPerAppInfoRangeOrder)reference[i].Clone());
            }
        }

        public TBrPerAppInfoRangeOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrPerAppInfoRangeOrders(this);
        }
    }
}
