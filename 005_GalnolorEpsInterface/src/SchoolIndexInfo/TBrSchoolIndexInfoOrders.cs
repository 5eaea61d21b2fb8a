/*
 * Collects the sort keys for school index info queries into an ordered list based on
 * TBoFieldOrders. The params constructor stores the given key objects themselves. The copy
 * constructor and Clone store a clone of each source key, so the resulting list shares no key
 * objects with the source. Deserialization uses the public SerializationInfo constructor, which
 * leaves all the work to the base.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SchoolIndexInfo
{
    /// <summary>
    /// 学校索引信息维护表（sp_school_index_info）实体列对象查询排序数组类。
    /// </summary>
    public class TBrSchoolIndexInfoOrders : TBoFieldOrders<BrSchoolIndexInfoField, TBrSchoolIndexInfoOrder>
    {
        #region 构造及析构函数
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrSchoolIndexInfoOrders() : base() { }

        /// <summary>以列对象查询排序列表实例化实体列对象查询排序数组。</summary>
        /// <param name="orders">列对象查询排序列表</param>
        public TBrSchoolIndexInfoOrders(params TBrSchoolIndexInfoOrder[] orders)
            : this()
        {
            // If null is passed in place of the array, construction stops and the list stays empty
            // of added keys. With no arguments at all, the array is zero-length and the loop is
            // skipped.
            if (orders == null) return;
            // Array order becomes sort priority order. Each key is stored by reference, without
            // copying.
            for (int i = 0; i < orders.Length; i++) this.Add(orders[i]);
        }

        /// <summary>以参考对象实例化学校索引信息维护表（sp_school_index_info）实体列对象查询排序数组类；</summary>
        /// <param name="reference">参考对象</param>
        public TBrSchoolIndexInfoOrders(TBrSchoolIndexInfoOrders reference)
            : this()
        {
            // A null source is tolerated and yields a list in its default state.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each key is cloned and the object result is cast back, so editing a key in the
                // copy leaves the source list's key unchanged.
                this.Add((TBrSchoolIndexInfoOrder)reference[i].Clone());
            }
        }

        /// <summary>以序列化信息和流上下文实例化学校索引信息维护表（sp_school_index_info）实体列对象查询排序数组类。</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        public TBrSchoolIndexInfoOrders(System.Runtime.Serialization.SerializationInfo info,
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
            // The copy constructor does all the work, so the cloned list has its own key objects.
            TBrSchoolIndexInfoOrders fields = new TBrSchoolIndexInfoOrders(this);
            return fields;
        }
        #endregion
    }
}
