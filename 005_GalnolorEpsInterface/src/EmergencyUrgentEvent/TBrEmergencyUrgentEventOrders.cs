/*
 * Builds the sort-order collection for emergency urgent event queries on top of TBoFieldOrders,
 * keyed by the BrEmergencyUrgentEventField enum and holding TBrEmergencyUrgentEventOrder items. It
 * can start empty, from a params list of orders, from another collection, or from serialized data.
 * Clone goes through the copy constructor, so each contained order is cloned rather than shared.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EmergencyUrgentEvent
{
    /// <summary>
    /// 排序集(TBrEmergencyUrgentEventOrders)。
    /// </summary>
    public class TBrEmergencyUrgentEventOrders : TBoFieldOrders<BrEmergencyUrgentEventField, TBrEmergencyUrgentEventOrder>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEmergencyUrgentEventOrders() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEmergencyUrgentEventOrders(params TBrEmergencyUrgentEventOrder[] orders) : this()
        {
            // A null array leaves the collection empty, and so does a call with no arguments,
            // which passes an empty array.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEmergencyUrgentEventOrders(TBrEmergencyUrgentEventOrders reference) : this()
        {
            if (reference != null)
            {
                // Each order is cloned before Add, so editing an order in the copy leaves the
                // source untouched; a null reference yields an empty collection.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrEmergencyUrgentEventOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrEmergencyUrgentEventOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回排序集的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrEmergencyUrgentEventOrders(this);
        }
        #endregion
    }
}
