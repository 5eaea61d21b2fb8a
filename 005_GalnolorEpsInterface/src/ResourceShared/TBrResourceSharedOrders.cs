/*
 * Gathers sort orders over TBrResourceShared fields and relies on the TBoFieldOrders base for
 * storage, Add, Count and indexing. Instances come empty, from a params list, as a copy of another
 * set, or from serialized data. Clone returns a fresh set built by the copy constructor.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceShared
{
    /// <summary>
    /// 排序集合: TBrResourceShared
    /// </summary>
    [Serializable]
    public class TBrResourceSharedOrders : TBoFieldOrders<BrResourceSharedField, TBrResourceSharedOrder>
    {
        #region 构造方法
        /// <summary>
        /// 初始化TBrResourceSharedOrders实例。
        /// </summary>
        public TBrResourceSharedOrders() : base() { }

        /// <summary>
        /// 初始化TBrResourceSharedOrders实例。
        /// </summary>
        /// <param name="orders">TBrResourceSharedOrder数组。</param>
        public TBrResourceSharedOrders(params TBrResourceSharedOrder[] orders)
            : this()
        {
            if (orders != null)
            {
                // Orders are added from index 0 upward, so the set keeps the argument order, and
                // passing null produces an empty set.
                for (int i = 0; i < orders.Length; i++)
                {
                    Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 初始化TBrResourceSharedOrders实例。
        /// </summary>
        /// <param name="reference">参考对象。</param>
        public TBrResourceSharedOrders(TBrResourceSharedOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each source order is copied through its own Clone and cast back to
                    // TBrResourceSharedOrder before it is added; a null source leaves the new set
                    // empty.
                    Add((TBrResourceSharedOrder)reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 初始化TBrResourceSharedOrders实例。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo对象。</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext对象。</param>
        public TBrResourceSharedOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region 方法(公共)
        /// <summary>
        /// 获取此实例的副本。
        /// </summary>
        /// <returns>此实例的副本。</returns>
        public override object Clone()
        {
            // The returned set is a separate object filled with clones, not with the same order
            // objects as this set.
            return new TBrResourceSharedOrders(this);
        }
        #endregion
    }
}
