/*
 * Stores TBrHomeWorkAssignListOrder sort criteria in sequence. It accepts orders as arguments,
 * deep-copies another list, or deserializes. Clone gives a copy whose orders are independent
 * clones.
 */
namespace Galnolor.EpsInterface.HomeWorkAssignList
{
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    public class TBrHomeWorkAssignListOrders : TBoFieldOrders<BrHomeWorkAssignListField, TBrHomeWorkAssignListOrder>
    {
        public TBrHomeWorkAssignListOrders()
        {
        }

        public TBrHomeWorkAssignListOrders(params TBrHomeWorkAssignListOrder[] orders)
            : this()
        {
            // Null input produces an empty list rather than an exception.
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; index++)
                {
                    // Kept by reference: new TBrHomeWorkAssignListOrders(a, b) holds a and b
                    // themselves, while a copy of that list holds clones of a and b.
                    Add(orders[index]);
                }
            }
        }

        public TBrHomeWorkAssignListOrders(TBrHomeWorkAssignListOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int index = 0; index < reference.Count; index++)
                {
                    // The cast requires each order's Clone to return a TBrHomeWorkAssignListOrder.
                    Add((TBrHomeWorkAssignListOrder)reference[index].Clone());
                }
            }
        }

        public TBrHomeWorkAssignListOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrHomeWorkAssignListOrders(this);
        }
    }
}
