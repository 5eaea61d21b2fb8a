/*
 * Holds TBrPurviewGroupMemberOrder entries that describe sort orders over purview group member
 * fields. The copy constructor and Clone make a deep copy: every entry is cloned through its own
 * Clone and cast back, so changing an order in the copy leaves the source untouched.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.PurviewGroup
{
    public class TBrPurviewGroupMemberOrders : TBoFieldOrders<BrPurviewGroupMemberField, TBrPurviewGroupMemberOrder>
    {
        public TBrPurviewGroupMemberOrders() : base() { }

        public TBrPurviewGroupMemberOrders(params TBrPurviewGroupMemberOrder[] orders)
            : this()
        {
            // Entries from the array are added as given, without cloning, and a null array yields
            // an empty collection.
            if (orders != null) for (int i = 0; i < orders.Length; i++) Add(orders[i]);
        }

        public TBrPurviewGroupMemberOrders(TBrPurviewGroupMemberOrders reference): this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++) Add((TBrPurviewGroupMemberOrder)reference[i].Clone());
            }
        }

        public TBrPurviewGroupMemberOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        
        public override object Clone()
        {
            return new TBrPurviewGroupMemberOrders(this);
        }

    }
}
