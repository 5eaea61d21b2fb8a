/*
 * Builds a list of TBrResourceDirOrder entries tied to BrResourceDirField values, either empty,
 * from the supplied entries, as a copy of another list or from serialized data. Copying, including
 * Clone, walks the source by index and adds each entry's Clone result, keeping the source order.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ResourceDir
{
	/// <summary>
	/// 排序对象集合
	/// </summary>
	public class TBrResourceDirOrders : TBoFieldOrders<BrResourceDirField, TBrResourceDirOrder>
	{
		#region 构造函数区
		/// <summary>
		/// 构造一个默认的集合对象
		/// </summary>
		public TBrResourceDirOrders() : base()
		{
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="orders">变长数组</param>
		public TBrResourceDirOrders(params TBrResourceDirOrder[] orders)
            : this()
		{
            // An explicit null for the params array is skipped, so the result is simply an empty
            // list.
            if (orders != null)
            {
                // Entries keep their argument order as they are added.
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
		}

        /// <summary>
        /// 拷贝构造函数
        /// </summary>
        /// <param name="reference">被复制的对象</param>
        public TBrResourceDirOrders(TBrResourceDirOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Two casts are needed: TCoExchangeable exposes Clone, and its object result
                    // must be turned back into TBrResourceDirOrder before Add.
                    this.Add((TBrResourceDirOrder)((TCoExchangeable)reference[i]).Clone());
                }
            }
        }

        /// <summary>
        /// 反序列化对象
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化器</param>
        public TBrResourceDirOrders(SerializationInfo info, StreamingContext context) : base(info, context)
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
            // Delegates to the copy constructor, so Clone and copy construction always produce the
            // same result.
            return new TBrResourceDirOrders(this);
		}

		#endregion
	}
}
