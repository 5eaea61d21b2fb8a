/*
 * Holds an ordered list of TBrExchangeListOrder objects on top of the generic base collection.
 * Orders can be added from an argument list, copied from another collection, or restored by the
 * base class during deserialization. The copy constructor and Clone build new element objects
 * through each element's Clone, so the source and the copy do not share order instances.
 */
namespace Galnolor.EpsInterface.ExchangeList
{
    using System;
    using System.Runtime.Serialization;
    using Galnolor.CoBusiness;

    /// <summary>
    /// 交易所列表排序类集合
    /// </summary>
    [Serializable]
    public class TBrExchangeListOrders : TBoFieldOrders<BrExchangeListField, TBrExchangeListOrder>
    {
        /// <summary>
        /// 初始化一个<see cref="TBrExchangeListOrders"/>类型的对象
        /// </summary>
        public TBrExchangeListOrders()
            : base()
        { }

        /// <summary>
        /// 初始化一个<see cref="TBrExchangeListOrders"/>类型的对象
        /// </summary>
        /// <param name="orders">其它的<see cref="TBrExchangeListOrder"/>对象</param>
        public TBrExchangeListOrders(params TBrExchangeListOrder[] orders)
            : this()
        {
            // Passing null explicitly for the params array leaves the collection empty instead of
            // failing.
            if (orders != null)
            {
                // Orders are added in argument order, so the sequence the caller gives is kept.
                for (int i = 0; i < orders.Length; i++)
                {
                    base.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 初始化一个<see cref="TBrExchangeListOrders"/>类型的对象
        /// </summary>
        /// <param name="reference"><see cref="TBrExchangeListOrders"/>类型的对象</param>
        public TBrExchangeListOrders(TBrExchangeListOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // The indexer's result is cast to the concrete order type and then cloned, so
                    // changing an order in the copy leaves the matching order in reference
                    // unchanged.
                    base.Add((TBrExchangeListOrder)((TBrExchangeListOrder)reference[i]).Clone());
                }
            }
        }

        /// <summary>
        /// 初始化一个<see cref="TBrExchangeListOrders"/>类型的对象
        /// </summary>
        /// <param name="info">序列化信息对象</param>
        /// <param name="context">流的上下文对象</param>
        public TBrExchangeListOrders(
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
            // Delegating to the copy constructor makes the result a new collection of cloned
            // orders, in the same sequence.
            return new TBrExchangeListOrders(this);
        }
    }
}
