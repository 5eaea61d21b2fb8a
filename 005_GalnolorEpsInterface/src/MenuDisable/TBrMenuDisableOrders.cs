/*
 * Keeps an ordered list of TBrMenuDisableOrder sort entries over BrMenuDisableField. Entries can
 * come from a params array, where they are added as given, or from another instance, whose entries
 * are cloned one by one.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.MenuDisable
{
    public class TBrMenuDisableOrders : TBoFieldOrders<BrMenuDisableField, TBrMenuDisableOrder>
    {

        public TBrMenuDisableOrders() : base()
        {
        }

        public TBrMenuDisableOrders(params TBrMenuDisableOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                for (var i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        public TBrMenuDisableOrders(TBrMenuDisableOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each entry is added as its Clone result cast back to TBrMenuDisableOrder. A null
                // source leaves the list empty.
                for (var i = 0; i < reference.Count; i++)
                    Add((TBrMenuDisableOrder)(reference[i].Clone()));
            }
        }

        public TBrMenuDisableOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrMenuDisableOrders(this);
        }
    }
}
