/*
 * Holds an ordered collection of TBrAccessUserInfoOrder entries over BrAccessUserInfoField. It can
 * be built empty, from a list of orders, as a copy of another collection, or from serialized data.
 * Clone goes through the copying constructor, so the result is filled with cloned entries.
 */
using System.Runtime.Serialization;

using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AccessUser
{
    public class TBrAccessUserInfoOrders : TBoFieldOrders<BrAccessUserInfoField, TBrAccessUserInfoOrder>
    {
        public TBrAccessUserInfoOrders()
            : base()
        {
        }
        public TBrAccessUserInfoOrders(params TBrAccessUserInfoOrder[] orders)
            : this()
        {
            // A null params array leaves the collection empty; otherwise entries are added in
            // array order.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }
        public TBrAccessUserInfoOrders(TBrAccessUserInfoOrders reference)
            : this()
        {
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                Add((TBrAccessUserInfoOrder)reference[i].Clone());
            }
        }
        public TBrAccessUserInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrAccessUserInfoOrders(this);
        }

    }
}
