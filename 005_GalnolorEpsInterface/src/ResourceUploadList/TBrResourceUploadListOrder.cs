/*
 * Represents one sort key for queries over resource upload list entities: a column and a
 * direction, kept in the OrderField and OrderType properties inherited from TBoFieldOrder.
 * Instances are built empty, from a column and direction, by copying another key, or by
 * deserialization through the base. Clone goes through the copy constructor, so a clone has the
 * same column and direction but is a separate object that can be changed without affecting the
 * source.
 */
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceUploadList
{
    /// <summary>
    /// 资源上传明细（ep_resource_upload_list）实体列对象查询排序类。
    /// </summary>
    public class TBrResourceUploadListOrder : TBoFieldOrder<BrResourceUploadListField>
    {
        #region 构造及析构函数
        /// <summary>构造函数。</summary>
        public TBrResourceUploadListOrder()
            : base()
        {
        }

        /// <summary>以列对象查询排序及排序类型实例化资源上传明细（ep_resource_upload_list）实体列对象查询排序类。</summary>
        /// <param name="field">列对象查询</param>
        /// <param name="order">排序类型</param>
        public TBrResourceUploadListOrder(BrResourceUploadListField field, BoOrderEnum order)
            : this()
        {
            // The parameterless constructor runs first, so base defaults are set before these two
            // properties are overwritten with the caller's values.
            this.OrderField = field;
            this.OrderType = order;

        }

        /// <summary>以参考对象实例化资源上传明细（ep_resource_upload_list）实体列对象查询排序类；</summary>
        /// <param name="reference">参考对象。</param>
        public TBrResourceUploadListOrder(TBrResourceUploadListOrder reference)
            : this()
        {
            // A null reference is not treated as an error. Construction stops here and the
            // instance keeps the defaults set by the chained constructor.
            if (reference == null) return;

            // Only these two properties are copied. Any state added to this class later must also
            // be copied here, or clones and copies will silently lose it.
            this.OrderField = reference.OrderField;
            this.OrderType = reference.OrderType;

        }

        /// <summary>以序列化信息和流上下文实例化资源上传明细（ep_resource_upload_list）实体列对象查询排序类。</summary>
        /// <param name="info">度量对象序列化数据。</param>
        /// <param name="context">度量对象序列化数据。</param>
        protected TBrResourceUploadListOrder(
            System.Runtime.Serialization.SerializationInfo info,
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
            // Clone reuses the copy constructor instead of copying memberwise, so both paths
            // always produce the same result.
            TBrResourceUploadListOrder order = new TBrResourceUploadListOrder(this);
            return order;
        }
        #endregion
    }
}
