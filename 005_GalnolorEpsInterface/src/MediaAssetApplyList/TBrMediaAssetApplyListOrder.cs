/*
 * Holds one sort rule for media asset application list queries: a BrMediaAssetApplyListField with
 * a BoOrderEnum direction, kept in the inherited OrderField and OrderType properties. It can be
 * built empty, from a field and direction, from another rule, or from serialized data. Clone
 * reuses the copy constructor to return a separate object with equal values.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaAssetApplyList
{
    /// <summary>
    /// 视频资产申请列表 的构造器
    /// </summary>
    public class TBrMediaAssetApplyListOrder : TBoFieldOrder<BrMediaAssetApplyListField>
    {
        /// <summary>
        /// 缺省构造器
        /// </summary>
        public TBrMediaAssetApplyListOrder()
            : base()
        {
        }

        /// <summary>
        /// 根据指定的字段构造一个新的构造器
        /// </summary>
        /// <param name="field">指定的字段</param>
        /// <param name="order">升序词降序</param>
        public TBrMediaAssetApplyListOrder(BrMediaAssetApplyListField field, BoOrderEnum order)
            : base()
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// 根据指定构造一个新的构造器。
        /// </summary>
        /// <param name="reference">参考过滤器</param>
        public TBrMediaAssetApplyListOrder(TBrMediaAssetApplyListOrder reference)
            : this()
        {
            // With a null reference the properties keep the values the default constructor left,
            // and no exception is raised.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 反序列化构造器。
        /// </summary>
        protected TBrMediaAssetApplyListOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 产生当前构造器的一个拷贝。
        /// </summary>
        /// <returns>拷贝的备份</returns>
        public override Object Clone()
        {
            // Copying happens in the copy constructor, which reads OrderField and OrderType from
            // this rule.
            return (new TBrMediaAssetApplyListOrder(this));
        }
    }
}
