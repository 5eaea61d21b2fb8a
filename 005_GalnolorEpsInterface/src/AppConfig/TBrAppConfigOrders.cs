/*
 * Holds the sort orders for application-configuration fields as a TBoFieldOrders list; Clone
 * builds a new list through the copy constructor.
 */
using System.Xml.Serialization;
using System.Windows.Forms;

using System.Runtime.Serialization;


using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AppConfig
{
    public class TBrAppConfigOrders : TBoFieldOrders<BrAppConfigField, TBrAppConfigOrder>
    {
        public TBrAppConfigOrders()
        {
        }
        public TBrAppConfigOrders(params TBrAppConfigOrder[] orders)
            : this()
        {
            // Null means no orders and gives an empty list; otherwise each order is added in array
            // order and stays shared with the caller.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    this.Add(orders[i]);
                }
            }
        }

        public TBrAppConfigOrders(TBrAppConfigOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Adds Clone results instead of the source's entries, keeping their order; a
                    // null reference gives an empty list.
                    this.Add((TBrAppConfigOrder)(reference[i].Clone()));
                }
            }
        }
        public TBrAppConfigOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrAppConfigOrders(this);
        }
    }
}
