/*
 * Stores sort orders for TBrSaasServiceApply fields on top of the TBoFieldOrders base, which
 * provides the list, Add, Count and indexing. A set starts empty, from orders passed in, as a copy
 * of another set, or from serialized data. Clone goes through the copy constructor, so the copy
 * gets a clone of every order at the same index.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SaasServiceApply
{
    /// <summary>
    /// 排序集合: TBrSaasServiceApply
    /// </summary>
    [Serializable]
    public class TBrSaasServiceApplyOrders : TBoFieldOrders<BrSaasServiceApplyField, TBrSaasServiceApplyOrder>
    {
        #region 构造方法
        /// <summary>
        /// 初始化TBrSaasServiceApplyOrders实例。
        /// </summary>
        public TBrSaasServiceApplyOrders() : base() { }

        /// <summary>
        /// 初始化TBrSaasServiceApplyOrders实例。
        /// </summary>
        /// <param name="orders">TBrSaasServiceApplyOrder数组。</param>
        public TBrSaasServiceApplyOrders(params TBrSaasServiceApplyOrder[] orders)
            : this()
        {
            // Passing null, or passing no orders, leaves the set empty.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    // Orders are added from index 0 upward and are not cloned, so the set shares
                    // these objects with the caller.
                    Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 初始化TBrSaasServiceApplyOrders实例。
        /// </summary>
        /// <param name="reference">参考对象。</param>
        public TBrSaasServiceApplyOrders(TBrSaasServiceApplyOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each source order is cloned and cast, since Clone returns object; a null
                    // source leaves the new set empty.
                    Add((TBrSaasServiceApplyOrder)reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 初始化TBrSaasServiceApplyOrders实例。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo对象。</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext对象。</param>
        public TBrSaasServiceApplyOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region 方法(公共)
        /// <summary>
        /// 获取此实例的副本。
        /// </summary>
        /// <returns>此实例的副本。</returns>
        public override object Clone()
        {
            // The result is a new set, so adding to or removing from it does not change this one.
            return new TBrSaasServiceApplyOrders(this);
        }
        #endregion
    }
}
