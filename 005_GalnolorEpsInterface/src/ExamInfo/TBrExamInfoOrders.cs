/*
 * Builds the sort-order collection for exam info queries on TBoFieldOrders, keyed by
 * BrExamInfoField and holding TBrExamInfoOrder items. It can start empty, from a params list, from
 * another collection, or from serialized data. Clone relies on the copy constructor, which clones
 * every contained order.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamInfo
{
    /// <summary>
    /// 排序集(TBrExamInfoOrders)。
    /// </summary>
    public class TBrExamInfoOrders : TBoFieldOrders<BrExamInfoField, TBrExamInfoOrder>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamInfoOrders() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamInfoOrders(params TBrExamInfoOrder[] orders) : this()
        {
            // Null or an empty params call leaves no orders in the collection.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamInfoOrders(TBrExamInfoOrders reference) : this()
        {
            if (reference != null)
            {
                // Each order is cloned before Add, so changing an order in the copy leaves the
                // source's order as it was; a null reference gives an empty collection.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrExamInfoOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回排序集的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrExamInfoOrders(this);
        }
        #endregion
    }
}
