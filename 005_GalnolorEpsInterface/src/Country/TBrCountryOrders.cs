using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.Country
{
    /// <summary>
    /// 国家信息 - 排序集。
    /// </summary>
    public class TBrCountryOrders : TBoFieldOrders<BrCountryField, TBrCountryOrder>
    {
        /// <summary>
        /// 初始化 Galnolor.EpsInterface.Country.TBrCountryOrders 类的新实例。
        /// </summary>
        public TBrCountryOrders()
        {
        }

        /// <summary>
        /// 初始化 Galnolor.EpsInterface.Country.TBrCountryOrders 类的新实例。
        /// </summary>
        /// <param name="orders">一组排序字段。</param>
        public TBrCountryOrders(params TBrCountryOrder[] orders)
            : this()
        {
            // Passing null, or no arguments at all, gives an empty collection.
            if (orders != null)
            {
                // Array order is kept as sort priority, and the caller's order objects are stored
                // directly without cloning.
                for (int i = 0; i < orders.Length; i++) base.Add(orders[i]);
            }
        }

        /// <summary>
        /// 初始化 Galnolor.EpsInterface.Country.TBrCountryOrders 类的新实例。
        /// </summary>
        /// <param name="reference">用来初始化实例的排序集。</param>
        public TBrCountryOrders(TBrCountryOrders reference)
            : this()
        {
            // A null source gives an empty collection instead of throwing.
            if (reference != null)
            {
                // Orders are cloned one by one, so later changes to either collection's orders
                // stay independent.
                for (int iIndex = 0; iIndex < reference.Count; iIndex++) base.Add((TBrCountryOrder)reference[iIndex].Clone());
            }
        }

        /// <summary>
        /// 使用指定的参数初始化 Galnolor.EpsInterface.Country.TBrCountryOrders 类的新实例。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo。</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext。</param>
        public TBrCountryOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 返回 System.Object 的相同类型实例，该实例与当前实例相同。
        /// </summary>
        /// <returns>一个与当前系统。对象相同的系统。对象。</returns>
        public override object Clone()
        {
            // Deep copy through the copy constructor, with every order in the result a fresh
            // clone.
            return new TBrCountryOrders(this);
        }
    }
}
