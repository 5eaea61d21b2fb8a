/*
 * Keeps an ordered list of TBrWorkAccSignResultOrder entries over BrWorkAccSignResultField. The
 * list can start empty, take orders from an argument list, or copy another list. Clone goes
 * through the copy constructor, which adds each source order's Clone result rather than the order
 * object itself.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkAccSignResult
{
    public class TBrWorkAccSignResultOrders : TBoFieldOrders<BrWorkAccSignResultField, TBrWorkAccSignResultOrder>
    {
        #region Constructors
        public TBrWorkAccSignResultOrders()
        {
        }

        public TBrWorkAccSignResultOrders(params TBrWorkAccSignResultOrder[] orders)
            : this()
        {
            // A null array, which arises only when null is passed explicitly, leaves the list
            // empty.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    Add(orders[i]);
                }
            }
        }

        public TBrWorkAccSignResultOrders(TBrWorkAccSignResultOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    Add((TBrWorkAccSignResultOrder)(reference[i].Clone()));
                }
            }
        }

        public TBrWorkAccSignResultOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        public override object Clone()
        {
            return new TBrWorkAccSignResultOrders(this);
        }
    }
}
