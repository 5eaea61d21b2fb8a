/*
 * Collects TBrIndexInformationOrder sort entries for index-information fields on top of
 * TBoFieldOrders. Entries can come from a params array or be copied from another collection, and
 * Clone goes through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.IndexInformation
{
    /// <summary>
    /// 排序資料 -- 索引資訊
    /// </summary>
    public class TBrIndexInformationOrders : TBoFieldOrders<BrIndexInformationField, TBrIndexInformationOrder>
    {
        /// <summary>
        /// 排序資料 -- 索引資訊
        /// </summary>
        public TBrIndexInformationOrders() : base() { }
        /// <summary>
        /// 排序資料 -- 索引資訊
        /// </summary>
        public TBrIndexInformationOrders(params TBrIndexInformationOrder[] orders)
            : this()
        {
            // A null array leaves the collection empty, and entries are added in array order.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
        }
        /// <summary>
        /// 排序資料 -- 索引資訊
        /// </summary>
        public TBrIndexInformationOrders(TBrIndexInformationOrders reference)
            : this()
        {
            // Unlike the params constructor, this clones each entry through
            // TBrIndexInformationOrder.Clone, which builds a new order object. The copy therefore
            // does not share order objects with the reference.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrIndexInformationOrder)reference[i].Clone());
        }
        /// <summary>
        /// 排序資料 -- 索引資訊
        /// </summary>
        public TBrIndexInformationOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        /// <summary>
        /// 複製物件
        /// </summary>
        public override object Clone()
        {
            // This copies through the constructor above, so the clone gets its own entry objects.
            return new TBrIndexInformationOrders(this);
        }
    }
}
