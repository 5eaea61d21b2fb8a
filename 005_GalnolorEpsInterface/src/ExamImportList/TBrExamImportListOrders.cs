/*
 * Builds the sort-order collection for exam import list queries, a TBoFieldOrders keyed by
 * BrExamImportListField and holding TBrExamImportListOrder items. It can start empty, from listed
 * orders, from another collection, or from serialized data. Clone uses the copy constructor, which
 * clones each order so the two collections share none.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ExamImportList
{
    /// <summary>
    /// 排序集(TBrExamImportListOrders)。
    /// </summary>
    public class TBrExamImportListOrders : TBoFieldOrders<BrExamImportListField, TBrExamImportListOrder>
    {
        #region  构造函数...
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamImportListOrders() { }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamImportListOrders(params TBrExamImportListOrder[] orders) : this()
        {
            // A null array or an empty params call adds no orders.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamImportListOrders(TBrExamImportListOrders reference) : this()
        {
            if (reference != null)
            {
                // Orders are cloned one by one in index order and cast back to
                // TBrExamImportListOrder before Add; a null reference leaves the collection empty.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrExamImportListOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrExamImportListOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region  其他方法...
        /// <summary>
        /// 返回排序集的深度复制。
        /// </summary>
        public override object Clone()
        {
            return new TBrExamImportListOrders(this);
        }
        #endregion
    }
}
