/*
 * Collects TBrItemInfoOrder sort criteria in priority order. It can take orders directly,
 * deep-copy another list, or rebuild one from serialized data. Clone reuses the copying
 * constructor.
 */
namespace Galnolor.EpsInterface.ItemInfo
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    public class TBrItemInfoOrders : TBoFieldOrders<BrItemInfoField, TBrItemInfoOrder>
    {
        public TBrItemInfoOrders()
        {
        }

        public TBrItemInfoOrders(params TBrItemInfoOrder[] orders)
            : this()
        {
            // Null arguments leave the list empty.
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; index++)
                {
                    // Stores the caller's instances without cloning.
                    Add(orders[index]);
                }
            }
        }

        public TBrItemInfoOrders(TBrItemInfoOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int index = 0; index < reference.Count; index++)
                {
                    // Clones each order in sequence, keeping the original order of criteria; the
                    // cast fails if Clone returns another type.
                    Add((TBrItemInfoOrder)reference[index].Clone());
                }
            }
        }

        public TBrItemInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            // Independent copy through the copy constructor.
            return new TBrItemInfoOrders(this);
        }
    }
}
