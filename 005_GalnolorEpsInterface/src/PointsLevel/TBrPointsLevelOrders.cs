/*
 * Keeps an ordered list of TBrPointsLevelOrder items over TBoFieldOrders, keyed by
 * BrPointsLevelField. The list is built from arguments, from another list, or from serialized
 * data. Clone passes this list to the copy constructor, which clones every order, so edits to
 * orders in the copy do not reach the source.
 */
using System;
using Galnolor.CoCommon;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PointsLevel
{
    public class TBrPointsLevelOrders : TBoFieldOrders<BrPointsLevelField, TBrPointsLevelOrder>
    {
        /// <summary>
        /// TBrPointsLevelOrders constructor.
        /// </summary>
        public TBrPointsLevelOrders()
            : base()
        {

        }

        /// <summary>
        /// TBrPointsLevelOrders constructor.
        /// </summary>
        /// <param name="orders">orders are the TBrPointsLevelOrder items.</param>
        public TBrPointsLevelOrders(params TBrPointsLevelOrder[] orders)
            : this()
        {
            // A null array leaves the list empty.
            if (orders == null)
            {
                return;
            }

            // Orders passed here are stored themselves, not cloned, so later changes to them by
            // the caller show up in this list.
            for (int i = 0; i < orders.Length; i++)
            {
                this.Add(orders[i]);
            }
        }

        /// <summary>
        /// TBrPointsLevelOrders constructor.
        /// </summary>
        /// <param name="reference">reference is the TBrPointsLevelOrders.</param>
        public TBrPointsLevelOrders(TBrPointsLevelOrders reference)
            : this()
        {
            if (reference == null)
            {
                return;
            }

            // Each source order must be non-null, since Clone is called on it. Two source orders
            // give two new order objects at indexes 0 and 1.
            for (int i = 0; i < reference.Count; i++)
            {
                this.Add((TBrPointsLevelOrder)reference[i].Clone());
            }
        }


        /// <summary>
        /// Constructor TBrPointsLevelOrders.
        /// </summary>
        public TBrPointsLevelOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>clone</returns>
        public override Object Clone()
        {
            // Returns a new list whose orders are clones, not the originals.
            return new TBrPointsLevelOrders(this);
        }
    }
}
