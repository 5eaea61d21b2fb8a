/*
 * Collects sort orders over TBrResourcePlatformResourceInfo fields, with storage, Add, Count and
 * the indexer inherited from the TBoFieldOrders base. A set can start empty, from a list of
 * orders, as a copy of another set, or from serialization data. Clone goes through the copy
 * constructor, so the result is a new set holding clones of each source order in the same index
 * order.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourcePlatformResourceInfo
{
    /// <summary>
    /// 排序集合: TBrResourcePlatformResourceInfo
    /// </summary>
    [Serializable]
    public class TBrResourcePlatformResourceInfoOrders : TBoFieldOrders<BrResourcePlatformResourceInfoField, TBrResourcePlatformResourceInfoOrder>
    {
        #region 构造方法
        /// <summary>
        /// 初始化TBrResourcePlatformResourceInfoOrders实例。
        /// </summary>
        public TBrResourcePlatformResourceInfoOrders() : base() { }

        /// <summary>
        /// 初始化TBrResourcePlatformResourceInfoOrders实例。
        /// </summary>
        /// <param name="orders">TBrResourcePlatformResourceInfoOrder数组。</param>
        public TBrResourcePlatformResourceInfoOrders(params TBrResourcePlatformResourceInfoOrder[] orders)
            : this()
        {
            // A null array leaves the set empty, and a call with no arguments passes an empty
            // array, so the loop does not run.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    // Items go in as given, without cloning, so the caller's order objects become
                    // members of this set.
                    Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 初始化TBrResourcePlatformResourceInfoOrders实例。
        /// </summary>
        /// <param name="reference">参考对象。</param>
        public TBrResourcePlatformResourceInfoOrders(TBrResourcePlatformResourceInfoOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Clone returns object, so the cast restores the concrete type; a source of
                    // three orders yields three new orders at indexes 0 to 2.
                    Add((TBrResourcePlatformResourceInfoOrder)reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 初始化TBrResourcePlatformResourceInfoOrders实例。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo对象。</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext对象。</param>
        public TBrResourcePlatformResourceInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region 方法(公共)
        /// <summary>
        /// 获取此实例的副本。
        /// </summary>
        /// <returns>此实例的副本。</returns>
        public override object Clone()
        {
            return new TBrResourcePlatformResourceInfoOrders(this);
        }
        #endregion
    }
}
