/*
 * Describes how exchange list records are sorted: one BrExchangeListField paired with a
 * BoOrderEnum direction, both stored in the base class's OrderField and OrderType. The
 * constructors and Clone follow the same pattern as the other order types. TBrExchangeListOrders
 * clones these objects to copy its elements one by one.
 */
namespace Galnolor.EpsInterface.ExchangeList
{
    using System;
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    /// <summary>
    /// 交易所列表的排序类
    /// </summary>
    [Serializable]
    public class TBrExchangeListOrder : TBoFieldOrder<BrExchangeListField>
    {
        /// <summary>
        /// 初始化一个<see cref="TBrExchangeListOrder"/>类型的对象
        /// </summary>
        public TBrExchangeListOrder()
        { }

        /// <summary>
        /// 初始化一个<see cref="TBrExchangeListOrder"/>类型的对象
        /// </summary>
        /// <param name="field">排序字段</param>
        /// <param name="order">排序顺序</param>
        public TBrExchangeListOrder(
            BrExchangeListField field,
            BoOrderEnum order)
        {
            // The field and direction are stored as given, without validation.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 初始化一个<see cref="TBrExchangeListOrder"/>类型的对象
        /// </summary>
        /// <param name="reference">以前的排序方式</param>
        public TBrExchangeListOrder(TBrExchangeListOrder reference)
            : this()
        {
            // If reference is null, the new object keeps whatever defaults the default constructor
            // left.
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 初始化一个<see cref="TBrExchangeListOrder"/>类型的对象
        /// </summary>
        /// <param name="info">序列化信息对象</param>
        /// <param name="context">流的上下文对象</param>
        protected TBrExchangeListOrder(
            SerializationInfo info,
            StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆对象</returns>
        public override object Clone()
        {
            // TBrExchangeListOrders relies on this method to return a separate
            // TBrExchangeListOrder, so that its copies do not share elements with the source
            // collection.
            return new TBrExchangeListOrder(this);
        }
    }
}
