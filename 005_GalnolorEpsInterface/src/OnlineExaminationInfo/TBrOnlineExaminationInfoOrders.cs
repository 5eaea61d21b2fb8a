/*
 * Keeps an ordered list of TBrOnlineExaminationInfoOrder items over TBoFieldOrders, keyed by
 * BrOnlineExaminationInfoField. The list is built from arguments, from another list, or from
 * serialized data. Clone goes through the copy constructor, which clones every order item, so
 * changing an item in the copy leaves the source untouched.
 */
using System;
using Galnolor.CoCommon;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.OnlineExaminationInfo
{
    public class TBrOnlineExaminationInfoOrders : TBoFieldOrders<BrOnlineExaminationInfoField, TBrOnlineExaminationInfoOrder>
    {
        /// <summary>
        /// TBrOnlineExaminationInfoOrders constructor.
        /// </summary>
        public TBrOnlineExaminationInfoOrders()
            : base()
        {

        }

        /// <summary>
        /// TBrOnlineExaminationInfoOrders constructor.
        /// </summary>
        /// <param name="orders">orders are the TBrOnlineExaminationInfoOrder items.</param>
        public TBrOnlineExaminationInfoOrders(params TBrOnlineExaminationInfoOrder[] orders)
            : this()
        {
            // A null array gives an empty order list rather than an exception.
            if (orders == null)
            {
                return;
            }

            // Array items are added themselves, not cloned, so the caller's order objects are
            // shared with this list.
            for (int i = 0; i < orders.Length; i++)
            {
                this.Add(orders[i]);
            }
        }

        /// <summary>
        /// TBrOnlineExaminationInfoOrders constructor.
        /// </summary>
        /// <param name="reference">reference is the TBrOnlineExaminationInfoOrders.</param>
        public TBrOnlineExaminationInfoOrders(TBrOnlineExaminationInfoOrders reference)
            : this()
        {
            if (reference == null)
            {
                return;
            }

            // Every source element must be non-null, since Clone is called on it. A source of
            // three orders gives three new order objects in the same positions.
            for (int i = 0; i < reference.Count; i++)
            {
                this.Add((TBrOnlineExaminationInfoOrder)reference[i].Clone());
            }
        }


        /// <summary>
        /// Constructor TBrOnlineExaminationInfoOrders.
        /// </summary>
        public TBrOnlineExaminationInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>clone</returns>
        public override Object Clone()
        {
            // A new list is returned, and the copy constructor has already cloned each order into
            // it.
            return new TBrOnlineExaminationInfoOrders(this);
        }
    }
}
