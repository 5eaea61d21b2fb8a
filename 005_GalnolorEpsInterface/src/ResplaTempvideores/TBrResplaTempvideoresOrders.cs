/*
 * Holds sort orders for TBrResplaTempvideores fields, using the TBoFieldOrders base for the
 * underlying list, Add, Count and the indexer. A list can be created empty, from orders given as
 * arguments, as a copy of another list, or from serialization data. Clone relies on the copy
 * constructor, which clones every source order into a new list in the same index order.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResplaTempvideores
{
    /// <summary>
    /// 排序集合: TBrResplaTempvideores
    /// </summary>
    [Serializable]
    public class TBrResplaTempvideoresOrders : TBoFieldOrders<BrResplaTempvideoresField, TBrResplaTempvideoresOrder>
    {
        #region 构造方法
        /// <summary>
        /// 初始化TBrResplaTempvideoresOrders实例。
        /// </summary>
        public TBrResplaTempvideoresOrders() : base() { }

        /// <summary>
        /// 初始化TBrResplaTempvideoresOrders实例。
        /// </summary>
        /// <param name="orders">TBrResplaTempvideoresOrder数组。</param>
        public TBrResplaTempvideoresOrders(params TBrResplaTempvideoresOrder[] orders)
            : this()
        {
            // A null argument is ignored, so the result is an empty list, as it is when no orders
            // are passed.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                {
                    // Each order is added as the same object, in the order the arguments were
                    // given.
                    Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 初始化TBrResplaTempvideoresOrders实例。
        /// </summary>
        /// <param name="reference">参考对象。</param>
        public TBrResplaTempvideoresOrders(TBrResplaTempvideoresOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Every source order is cloned and cast back to TBrResplaTempvideoresOrder, so
                    // the new list has its own order objects.
                    Add((TBrResplaTempvideoresOrder)reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 初始化TBrResplaTempvideoresOrders实例。
        /// </summary>
        /// <param name="info">System.Runtime.Serialization.SerializationInfo对象。</param>
        /// <param name="context">System.Runtime.Serialization.StreamingContext对象。</param>
        public TBrResplaTempvideoresOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region 方法(公共)
        /// <summary>
        /// 获取此实例的副本。
        /// </summary>
        /// <returns>此实例的副本。</returns>
        public override object Clone()
        {
            // The returned list is a new object, built from clones of this list's orders.
            return new TBrResplaTempvideoresOrders(this);
        }
        #endregion
    }
}
