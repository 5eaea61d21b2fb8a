/*
 * A list of TBrResourceIntegralInfoOrder entries for BrResourceIntegralInfoField, built on
 * TBoFieldOrders. The constructors add orders one by one in array or source order. Clone reuses
 * the copy constructor, which clones every entry.
 */
#region

using System.Runtime.Serialization;
using Galnolor.CoBusiness;

#endregion

namespace Galnolor.EpsInterface.ResourceIntegralInfo
{
    public class TBrResourceIntegralInfoOrders : TBoFieldOrders<BrResourceIntegralInfoField, TBrResourceIntegralInfoOrder>
    {
        public TBrResourceIntegralInfoOrders()
        {
        }

        public TBrResourceIntegralInfoOrders(params TBrResourceIntegralInfoOrder[] orders)
            : this()
        {
            // A null array leaves the list empty.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++) Add(orders[i]);
        }

        public TBrResourceIntegralInfoOrders(TBrResourceIntegralInfoOrders reference)
            : this()
        {
            // Each source entry is cloned and cast back before Add, so the new list holds the
            // Clone() results and not the original instances.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++) Add((TBrResourceIntegralInfoOrder) reference[i].Clone());
        }

        public TBrResourceIntegralInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrResourceIntegralInfoOrders(this);
        }
    }
}
