/*
 * Holds a typed list of sort orders over BrHomeWorkTopicField, built empty, from a params array,
 * as a copy of another list, or from serialized data. Clone goes through the copy constructor, so
 * each order is cloned rather than shared between the lists.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.HomeWorkTopic
{
    public class TBrHomeWorkTopicOrders : Galnolor.CoBusiness.TBoFieldOrders<BrHomeWorkTopicField, TBrHomeWorkTopicOrder>
    {
        public TBrHomeWorkTopicOrders()
            : base()
        {

        }

        public TBrHomeWorkTopicOrders(params TBrHomeWorkTopicOrder[] orders)
            : this()
        {
            // A null array gives an empty list instead of throwing.
            if (orders != null)
            {
                for (int index = 0; index < orders.Length; index++)
                {
                    Add(orders[index]);
                }
            }
        }

        public TBrHomeWorkTopicOrders(TBrHomeWorkTopicOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int index = 0; index < reference.Count; index++)
                {
                    // Each item is cast to TCoExchangeable to reach Clone, and the copy is cast
                    // back, so a null reference gives an empty list.
                    Add((TBrHomeWorkTopicOrder)((Galnolor.CoCommon.TCoExchangeable)reference[index]).Clone());
                }
            }
        }

        public TBrHomeWorkTopicOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }
        
        public override object Clone()
        {
            return new TBrHomeWorkTopicOrders(this);
        }
    }
}
