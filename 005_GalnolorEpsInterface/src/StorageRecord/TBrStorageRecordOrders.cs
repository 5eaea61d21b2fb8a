/*
 * Keeps an ordered list of storage record sort keys on top of TBoFieldOrders. The params
 * constructor stores the given keys directly. The copy constructor and Clone store a clone of each
 * source key, so a copied list can be reordered or edited without affecting the original.
 * Deserialization goes through the public SerializationInfo constructor, which delegates entirely
 * to the base.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StorageRecord
{
    /// <summary>
    /// 归档成绩管理（eps_storage_records_info）实体列对象查询排序数组类。
    /// </summary>
    public class TBrStorageRecordOrders : TBoFieldOrders<BrStorageRecordField, TBrStorageRecordOrder>
    {
        #region 构造及析构函数
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrStorageRecordOrders() : base() { }

        /// <summary>以列对象查询排序列表实例化实体列对象查询排序数组。</summary>
        /// <param name="orders">列对象查询排序列表</param>
        public TBrStorageRecordOrders(params TBrStorageRecordOrder[] orders)
            : this()
        {
            // An explicit null leaves the list in its default state. A call with no arguments
            // passes an empty array and adds nothing.
            if (orders == null) return;
            // Keys are added in argument order, which sets their priority. The key objects are
            // stored without copying.
            for (int i = 0; i < orders.Length; i++) this.Add(orders[i]);
        }

        /// <summary>以参考对象实例化归档成绩管理（eps_storage_records_info）实体列对象查询排序数组类；</summary>
        /// <param name="reference">参考对象</param>
        public TBrStorageRecordOrders(TBrStorageRecordOrders reference)
            : this()
        {
            // A null source gives a default list rather than an exception.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each key is cloned and cast back from object, so the two lists never share key
                // objects.
                this.Add((TBrStorageRecordOrder)reference[i].Clone());
            }
        }

        /// <summary>以序列化信息和流上下文实例化归档成绩管理（eps_storage_records_info）实体列对象查询排序数组类。</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        public TBrStorageRecordOrders(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

        }
        #endregion

        #region 克隆方法
        /// <summary>克隆对象接口方法。</summary>
        /// <returns>克隆后的对象。</returns>
        public override object Clone()
        {
            // The cloned list is filled by the copy constructor, so its keys are separate copies.
            TBrStorageRecordOrders fields = new TBrStorageRecordOrders(this);
            return fields;
        }
        #endregion
    }
}
