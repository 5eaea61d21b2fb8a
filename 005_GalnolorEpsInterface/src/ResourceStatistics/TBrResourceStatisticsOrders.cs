/*
 * Keeps an ordered list of sort orders for TBrResourceStatistics fields on top of the generic
 * TBoFieldOrders base. It is created empty, from orders passed as arguments, by copying another
 * list, or when serialized data is read back. Clone builds a new list through the copy
 * constructor, so the result holds a clone of each order rather than the originals.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceStatistics
{
    /// <summary>
    /// 排序集合: TBrResourceStatistics
    /// </summary>
    [Serializable]
    public class TBrResourceStatisticsOrders : TBoFieldOrders<BrResourceStatisticsField, TBrResourceStatisticsOrder>
    {
        #region 构造方法
        /// <summary>
        /// 初始化TBrResourceStatisticsOrders实例。
        /// </summary>
        public TBrResourceStatisticsOrders() : base() { }

        /// <summary>
        /// 初始化TBrResourceStatisticsOrders实例。
        /// </summary>
        /// <param name="orders">TBrResourceStatisticsOrder数组。</param>
        public TBrResourceStatisticsOrders(params TBrResourceStatisticsOrder[] orders)
            : this()
        {
            // With a null array nothing is added; with no arguments the array is empty and the
            // loop is skipped.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    // The caller's objects are added unchanged, so later edits to them also show
                    // up in this list.
                    Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 初始化TBrResourceStatisticsOrders实例。
        /// </summary>
        /// <param name="reference">参考对象。</param>
        public TBrResourceStatisticsOrders(TBrResourceStatisticsOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // The cast is needed because Clone returns object; two source orders, for
                    // example, give two new orders at indexes 0 and 1.
                    Add((TBrResourceStatisticsOrder)reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 初始化TBrResourceStatisticsOrders实例。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo对象。</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext对象。</param>
        public TBrResourceStatisticsOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region 方法(公共)
        /// <summary>
        /// 获取此实例的副本。
        /// </summary>
        /// <returns>此实例的副本。</returns>
        public override object Clone()
        {
            // The copy constructor does the per-item cloning, so this method only starts it.
            return new TBrResourceStatisticsOrders(this);
        }
        #endregion
    }
}
