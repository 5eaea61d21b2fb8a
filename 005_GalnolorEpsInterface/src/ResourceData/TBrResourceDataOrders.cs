/*
 * A list of TBrResourceDataOrder entries for BrResourceDataField, filled through the inherited Add
 * in array or source order. Clone goes through the copy constructor, which clones every entry.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.ResourceData
{
    public class TBrResourceDataOrders : TBoFieldOrders<BrResourceDataField, TBrResourceDataOrder>
    {
        public TBrResourceDataOrders()
        {
        }

        public TBrResourceDataOrders(params TBrResourceDataOrder[] orders)
            : this()
        {
            if (orders != null)
                for (int i = 0; i < orders.Length; i++) Add(orders[i]);
        }

        public TBrResourceDataOrders(TBrResourceDataOrders reference)
            : this()
        {
            // Each entry is added as its own Clone() result, cast back to TBrResourceDataOrder.
            // The new list therefore holds those clones rather than the source list's instances.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++) Add((TBrResourceDataOrder) reference[i].Clone());
        }

        public TBrResourceDataOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourceDataOrders(this);
        }
    }
}
