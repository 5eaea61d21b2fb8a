/*
 * Holds an ordered list of TBrDigTemplateOrder sort entries, built empty, from an array, or by
 * copying another list; Clone delegates to the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DigTemplate
{
    public class TBrDigTemplateOrders : TBoFieldOrders<BrDigTemplateField, TBrDigTemplateOrder>
    {
        public TBrDigTemplateOrders()
            : base()
        {
        }
        public TBrDigTemplateOrders(params TBrDigTemplateOrder[] orders)
            : this()
        {
            // A null array yields an empty list; entries are added in array order.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
        }
        public TBrDigTemplateOrders(TBrDigTemplateOrders reference)
            : this()
        {
            if (reference != null)
                for (int i = 0; i < reference.Count; i++) Add((TBrDigTemplateOrder)reference[i].Clone());
        }
        public TBrDigTemplateOrders(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrDigTemplateOrders(this);
        }
    }
}
