/*
 * Keeps an ordered list of TBrResourceCatalogInfoOrder entries over BrResourceCatalogInfoField
 * values and can fill it from a params array, another instance or a serialization stream. Clone
 * and the copy constructor share one path that adds a clone of each source entry, so later edits
 * to the copy's entries leave the source's entries alone when those Clone calls return new
 * objects.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceCatalogInfo
{
	/// <summary>
	/// 排序对象集合
	/// </summary>
    public class TBrResourceCatalogInfoOrders : TBoFieldOrders<BrResourceCatalogInfoField, TBrResourceCatalogInfoOrder>
	{
		#region 构造函数区
		/// <summary>
		/// 构造一个默认的集合对象
		/// </summary>
		public TBrResourceCatalogInfoOrders() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">变长数组</param>
		public TBrResourceCatalogInfoOrders(params TBrResourceCatalogInfoOrder[] orders)
            : this()
		{
            // Passing null explicitly for the params array yields an empty list instead of an
            // exception here.
            if (orders != null)
            {
                // Arguments are added one by one in their given order.
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
		}

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被复制的对象</param>
        public TBrResourceCatalogInfoOrders(TBrResourceCatalogInfoOrders reference)
            : this()
        {
            if (reference != null)
            {
                // A null reference, checked above, produces an empty list; otherwise every source
                // entry is visited by index.
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each cloned entry must come back as TBrResourceCatalogInfoOrder, or the cast
                    // throws InvalidCastException.
                    this.Add((TBrResourceCatalogInfoOrder)((TCoExchangeable)reference[i]).Clone());
                }
            }
        }

        /// <summary>
        /// 反序列化对象
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化器</param>
        public TBrResourceCatalogInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

		#endregion

		#region ICloneable 成员

		/// <summary>
		/// 拷贝构造函数
		/// </summary>
		/// <returns>拷贝构造后的对象</returns>
		public override object Clone()
		{
            return new TBrResourceCatalogInfoOrders(this);
		}

		#endregion
	}
}
