/*
 * Keeps an ordered list of TBrWorkAccessSignOrder sort keys over BrWorkAccessSignField, built on
 * TBoFieldOrders. It can be filled from a params array, copied from another list, or rebuilt by
 * the base deserialization constructor. Clone goes through the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WorkAccessSign
{
	/// <summary>
	/// TBrWorkAccessSignOrders 的摘要说明。
	/// </summary>
	public class TBrWorkAccessSignOrders : TBoFieldOrders<BrWorkAccessSignField, TBrWorkAccessSignOrder>
	{
		#region Constructors 构造方法
		public TBrWorkAccessSignOrders()
		{
		}

		public TBrWorkAccessSignOrders(params TBrWorkAccessSignOrder[] orders)
			: this()
		{
			// Only a null array is skipped; the given orders are shared with the caller, not
			// copied, and keep their array order.
			if (orders == null) return;
			foreach (TBrWorkAccessSignOrder var in orders)
				base.Add(var);
		}

		public TBrWorkAccessSignOrders(TBrWorkAccessSignOrders reference)
			: this()
		{
			if (reference == null) return;
			// Adds each order's Clone result rather than the order itself.
			foreach (TBrWorkAccessSignOrder var in reference)
				this.Add((TBrWorkAccessSignOrder)var.Clone());
		}
		#endregion

		#region Implementable Methods 实现基类中的抽象方法
		#region IExchangeable interface 成员
		/// <summary>
		/// 克隆对象
		/// </summary>
		public override Object Clone()
		{
			return new TBrWorkAccessSignOrders(this);
		}
		#endregion

		#region ISerializable Members 序列化接口

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		public TBrWorkAccessSignOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#endregion
	}
}
