/*
 * Ordered list of TBrContactRenewOrder sort entries over BrContactRenewField, built on
 * TBoFieldOrders. Entries can be passed as a params list, copied from another collection or
 * restored from serialized data; Clone relies on the copy constructor.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherContact
{	
	/// <summary>
	/// 教职工合同续签信息排序集
	/// </summary>
	public class TBrContactRenewOrders : TBoFieldOrders<BrContactRenewField, TBrContactRenewOrder>, ICloneable
	{
		#region 构造函数
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrContactRenewOrders()
		{
		}

		/// <summary>
		/// 搜索指定排序的构造函数
		/// </summary>
		/// <param name="orders">排序数组</param>
		public TBrContactRenewOrders(params TBrContactRenewOrder[] orders)
			: this()
		{
			// A null array is skipped and leaves the collection empty; otherwise each order is
			// added in array order.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
					Add(orders[i]);
			}
		}
		
		/// <summary>
		/// 复制指定排序集对象的构造函数
		/// </summary>
		/// <param name="reference">排序集对象</param>
		public TBrContactRenewOrders(TBrContactRenewOrders reference)
			: this()
		{
			if (reference != null)
			{
				// Every entry is cloned and cast back to TBrContactRenewOrder before Add, so the
				// copy shares no order objects with the source.
				for (int i = 0; i < reference.Count; i++)
					Add((TBrContactRenewOrder)reference[i].Clone());
			}
		}
		
        /// <summary>
        /// 用序列化信息初始化对象的构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列上下文环境</param>
        public TBrContactRenewOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

		/// <summary>
		/// 创建与该对象相同类型的对象
		/// </summary>
		/// <returns>与该实例相同类型的对象</returns>
		public override object Clone()
		{
			// Gives a deep copy at the entry level, since the copy constructor clones each order.
			return new TBrContactRenewOrders(this);
		}
		#endregion
	}
}
