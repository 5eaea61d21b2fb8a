/*
 * Holds one sort key for home work topic fields: the field to order by and its direction, kept in
 * the OrderField and OrderType members inherited from TBoFieldOrder.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.HomeWorkTopic
{
    public class TBrHomeWorkTopicOrder: TBoFieldOrder<BrHomeWorkTopicField>
    {

        public TBrHomeWorkTopicOrder()
        {
        }

        public TBrHomeWorkTopicOrder(BrHomeWorkTopicField field, BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        public TBrHomeWorkTopicOrder(TBrHomeWorkTopicOrder reference)
            : this()
        {
            // A null reference leaves the new order as the parameterless constructor left it.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        protected TBrHomeWorkTopicOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //' There are no new properties to serialize.
        }

        public override System.Object Clone()
        {
            // Copies both members into a new instance through the copy constructor.
            return new TBrHomeWorkTopicOrder(this);
        }

    }
}
