/*
 * A single sort setting for BrMediaAssetResourceInfoField, holding an OrderField and an OrderType
 * on top of TBoFieldOrder. It can be set directly from a field and a BoOrderEnum, copied from
 * another instance, or rebuilt from serialization data. Clone produces a new instance through the
 * copy constructor.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.MediaAssetResourceInfo
{
    using Galnolor.CoBusiness;

    /// <summary>
    /// 媒资检索表
    /// </summary>
    public class TBrMediaAssetResourceInfoOrder : TBoFieldOrder<BrMediaAssetResourceInfoField>
    {
        /// <summary>
        /// 构建一个<see cref="TBrMediaAssetResourceInfoOrder"/>实体对象。
        /// </summary>
        public TBrMediaAssetResourceInfoOrder()
            : base()
        { }
        /// <summary>
        /// 构建一个<see cref="TBrMediaAssetResourceInfoOrder"/>实体对象。
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序类型</param>
        public TBrMediaAssetResourceInfoOrder(BrMediaAssetResourceInfoField field, BoOrderEnum order)
            : base()
        {
            // Both properties are assigned after base() has run, so these values replace whatever
            // defaults the base constructor set.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 以TBrMediaAssetResourceInfoOrder克隆初始化一个<see cref="TBrMediaAssetResourceInfoOrder"/>对象。
        /// </summary>
        /// <param name="reference">需要克隆的TBrMediaAssetResourceInfoOrder对象。</param>
        public TBrMediaAssetResourceInfoOrder(TBrMediaAssetResourceInfoOrder reference)
            : this()
        {
            // With a null reference, OrderField and OrderType keep the values left by this().
            if (reference != null)
            {
                // Field and direction are copied together, so the clone sorts the same column in
                // the same direction.
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 在反射(远程传输)下构建一个<see cref="TBrMediaAssetResourceInfoOrder"/>对象。
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">流文本</param>
        protected TBrMediaAssetResourceInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 克隆当前<see cref="TBrMediaAssetResourceInfoOrder"/>对象。
        /// </summary>
        /// <returns>克隆的<see cref="TBrMediaAssetResourceInfoOrder"/>对象。</returns>
        public override object Clone()
        {
            return new TBrMediaAssetResourceInfoOrder(this);
        }
    }
}
