/*
 * Keeps an ordered list of TBrWSCCInstanceMonitorOrder sort keys over BrWSCCInstanceMonitorField,
 * on top of TBoFieldOrders. It can be filled from a params array, copied from another list, or
 * restored by the public serialization constructor through the base class. Clone uses the copy
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.WSCCInstanceMonitor
{
	/// <summary>
	/// TBrWSCCInstanceMonitorOrders 的摘要说明。
	/// </summary>
	public class TBrWSCCInstanceMonitorOrders : TBoFieldOrders<BrWSCCInstanceMonitorField, TBrWSCCInstanceMonitorOrder>
	{
		#region Constructors 构造方法
		public TBrWSCCInstanceMonitorOrders()
		{
		}

		public TBrWSCCInstanceMonitorOrders(params TBrWSCCInstanceMonitorOrder[] orders)
			: this()
		{
			// Only a null array is skipped. The passed order objects are added themselves, in
			// array order, so later changes to them show up in this list.
			if (orders == null) return;
			foreach (TBrWSCCInstanceMonitorOrder var in orders)
				base.Add(var);
		}

		public TBrWSCCInstanceMonitorOrders(TBrWSCCInstanceMonitorOrders reference)
			: this()
		{
			if (reference == null) return;
			// Adds each order's Clone result instead of the original order.
			foreach (TBrWSCCInstanceMonitorOrder var in reference)
				this.Add((TBrWSCCInstanceMonitorOrder)var.Clone());
		}
		#endregion

		#region Implementable Methods 实现基类中的抽象方法
		#region IExchangeable interface 成员
		/// <summary>
		/// 克隆对象
		/// </summary>
		public override Object Clone()
		{
			return new TBrWSCCInstanceMonitorOrders(this);
		}
		#endregion

		#region ISerializable Members 序列化接口

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		public TBrWSCCInstanceMonitorOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#endregion
	}
}
