using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ContestRecommend
{
    /// <summary>
    /// <para zh_cn="比赛推荐专家/商家/媒体">Contest Recommend Field</para>
    /// </summary>
    public class TBrContestRecommendOrder : TBoFieldOrder<BrContestRecommendField>
    {
        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        public TBrContestRecommendOrder()
        {
        }
        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        /// <param name="field">
        ///     <para zh_cn="排序字段">Order Field</para>
        /// </param>
        /// <param name="order">
        ///     <para zh_cn="排序类型">Order Type</para>
        /// </param>
        public TBrContestRecommendOrder(BrContestRecommendField field, BoOrderEnum order)
        {
            // Both values are stored unchecked; any field and direction pair is accepted.
            OrderField = field;
            OrderType = order;
        }
        /// <summary>
        /// <para zh_cn="构造方法">Clone</para>
        /// </summary>
        /// <param name="reference">
        ///     <para zh_cn="实例">Instance</para>
        /// </param>
        public TBrContestRecommendOrder(TBrContestRecommendOrder reference)
            : this()
        {
            // A null reference leaves the new order as the parameterless constructor sets it, so
            // cloning from null never throws.
            if (reference != null)
            {
                // Copying the field and direction is enough for a full independent copy, since
                // these are the only members set here.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// <para zh_cn="构造方法">Constructor</para>
        /// </summary>
        /// <param name="info">
        ///     <para zh_cn="序列化信息">Serialization Information</para>
        /// </param>
        /// <param name="context">
        ///     <para zh_cn="串行化上下文信息">Contextual Information Source</para>
        /// </param>
        protected TBrContestRecommendOrder(SerializationInfo info, StreamingContext context)
          : base(info, context)
        {
        }

        /// <summary>
        /// <para zh_cn="克隆">Clone</para>
        /// </summary>
        public override object Clone()
        {
            // Clone relies on the copy constructor so both copy the same members.
            TBrContestRecommendOrder order = new TBrContestRecommendOrder(this);
            return order;
        }
    }
}
