/*
 * Keeps an ordered list of resource upload list sort keys, built on TBoFieldOrders. Keys come from
 * a params array, from another list, or from serialization through the public constructor that
 * hands all work to the base. The params constructor adds the given key objects themselves. The
 * copy constructor and Clone add a clone of each key instead, so a cloned list can have its keys
 * edited without touching the source list's keys.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceUploadList
{
    /// <summary>
    /// 资源上传明细（ep_resource_upload_list）实体列对象查询排序数组类。
    /// </summary>
    public class TBrResourceUploadListOrders : TBoFieldOrders<BrResourceUploadListField, TBrResourceUploadListOrder>
    {
        #region 构造及析构函数
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrResourceUploadListOrders() : base() { }

        /// <summary>以列对象查询排序列表实例化实体列对象查询排序数组。</summary>
        /// <param name="orders">列对象查询排序列表</param>
        public TBrResourceUploadListOrders(params TBrResourceUploadListOrder[] orders)
            : this()
        {
            // A null array (passed explicitly) leaves the list as the base constructor set it.
            // Calling with no arguments gives a zero-length array, so the loop below simply does
            // nothing.
            if (orders == null) return;
            // Keys are added in array order, so the first argument becomes the first sort key. The
            // same objects are stored, not copies.
            for (int i = 0; i < orders.Length; i++) this.Add(orders[i]);
        }

        /// <summary>以参考对象实例化资源上传明细（ep_resource_upload_list）实体列对象查询排序数组类；</summary>
        /// <param name="reference">参考对象</param>
        public TBrResourceUploadListOrders(TBrResourceUploadListOrders reference)
            : this()
        {
            // A null source gives a list in the default state rather than throwing.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Clone returns object, so the cast is needed. For example, copying a list of two
                // keys yields two new key objects with the same columns and directions, in the
                // same order.
                this.Add((TBrResourceUploadListOrder)reference[i].Clone());
            }
        }

        /// <summary>以序列化信息和流上下文实例化资源上传明细（ep_resource_upload_list）实体列对象查询排序数组类。</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        public TBrResourceUploadListOrders(System.Runtime.Serialization.SerializationInfo info,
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
            // The new list is filled by the copy constructor, so its keys are clones and not
            // shared with this list.
            TBrResourceUploadListOrders fields = new TBrResourceUploadListOrders(this);
            return fields;
        }
        #endregion
    }
}
