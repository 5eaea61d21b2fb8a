/*
 * Ordered list of TBrWageListOrder sort entries over BrWageListField, built on TBoFieldOrders. It
 * can be filled from a params list, copied from another collection or restored from serialized
 * data, and Clone uses the copy constructor.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherWage
{	
	/// <summary>
	/// 教师局职工工资信息排序集
	/// </summary>
	public class TBrWageListOrders : TBoFieldOrders<BrWageListField, TBrWageListOrder>, ICloneable
	{
		#region 构造函数
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		public TBrWageListOrders()
		{
		}

		/// <summary>
		/// 搜索指定排序的构造函数
		/// </summary>
		/// <param name="orders">排序数组</param>
		public TBrWageListOrders(params TBrWageListOrder[] orders)
			: this()
		{
			// A null array is skipped, leaving the collection empty; otherwise each order is added
			// in the order given.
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
		public TBrWageListOrders(TBrWageListOrders reference)
			: this()
		{
			if (reference != null)
			{
				// Each order is cloned before Add, so editing an entry in the copy does not touch
				// the source collection.
				for (int i = 0; i < reference.Count; i++)
					Add((TBrWageListOrder)reference[i].Clone());
			}
		}
		
        /// <summary>
        /// 用序列化信息初始化对象的构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列上下文环境</param>
        public TBrWageListOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

		/// <summary>
		/// 创建与该对象相同类型的对象
		/// </summary>
		/// <returns>与该实例相同类型的对象</returns>
		public override object Clone()
		{
			// Entry-level deep copy, since the copy constructor clones every order.
			return new TBrWageListOrders(this);
		}
		#endregion
	}
}
