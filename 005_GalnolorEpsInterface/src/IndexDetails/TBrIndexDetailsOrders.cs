using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.IndexDetails
{
	/// <summary>
	/// 类名：TBrIndexDetailsOrders
	/// 类说明：指标相关业务对象字段排序信息集对象
	/// </summary>
	[Serializable()]
	public class TBrIndexDetailsOrders : TBoFieldOrders<BrIndexDetailsField, TBrIndexDetailsOrder>
	{
		#region 构造方法
		/// <summary>
		/// 缺省构造方法
		/// </summary>
		public TBrIndexDetailsOrders()
			: base()
		{

		}

		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="orders">排序信息集合</param>
		public TBrIndexDetailsOrders(params TBrIndexDetailsOrder[] orders)
			: this()
		{
			// A null array leaves the collection empty; entries are added in array order.
			if (orders != null)
			{
				for (int i = 0; i < orders.Length; i++)
					base.Add(orders[i]);
			}
		}

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="reference">引用对象</param>
		public TBrIndexDetailsOrders(TBrIndexDetailsOrders reference)
			: this()
		{
			if (reference != null)
			{
				// Each order is cloned rather than shared, so editing an order in the copy never
				// alters the source collection.
				for (int i = 0; i < reference.Count; i++)
					this.Add((TBrIndexDetailsOrder)reference[i].Clone());
			}
		}
		#endregion

		#region 序列化构造函数
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化信息</param>
		/// <param name="context">流序列化上下文</param>
		public TBrIndexDetailsOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{

		}
		#endregion

		#region Clone方法
		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对的</returns>
		public override object Clone()
		{
			// Deep-copies through the copy constructor, cloning every contained order.
			return new TBrIndexDetailsOrders(this);
		}
		#endregion

	}
}
