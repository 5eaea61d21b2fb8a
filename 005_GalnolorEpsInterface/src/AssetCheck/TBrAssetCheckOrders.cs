/*
 * Keeps an ordered list of TBrAssetCheckOrder sort keys over BrAssetCheckField. It can be filled
 * from a params array, copied from another list, or restored by the base deserialization
 * constructor. Clone reuses the copy constructor.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetCheck
{
	/// <summary>
	/// TBrAssetCheckOrders 的摘要说明。
	/// </summary>
	public class TBrAssetCheckOrders : TBoFieldOrders<BrAssetCheckField, TBrAssetCheckOrder>
	{
		#region Constructors 构造方法
		public TBrAssetCheckOrders()
		{
		}

		public TBrAssetCheckOrders(params TBrAssetCheckOrder[] orders)
			: this()
		{
			// Only a null array is skipped; an empty array also gives an empty list. The given
			// order objects are added as they are, in array order, so the caller and the list hold
			// the same instances.
			if (orders == null) return;
			foreach (TBrAssetCheckOrder var in orders)
				base.Add(var);
		}

		public TBrAssetCheckOrders(TBrAssetCheckOrders reference)
			: this()
		{
			if (reference == null) return;
			// Adds each order's Clone result rather than the order itself.
			foreach (TBrAssetCheckOrder var in reference)
				this.Add((TBrAssetCheckOrder)var.Clone());
		}
		#endregion

		#region Implementable Methods 实现基类中的抽象方法
		#region IExchangeable interface 成员
		/// <summary>
		/// 克隆对象
		/// </summary>
		public override Object Clone()
		{
			return new TBrAssetCheckOrders(this);
		}
		#endregion

		#region ISerializable Members 序列化接口

		/// <summary>
		/// 反序列化构造函数
		/// </summary>
		public TBrAssetCheckOrders(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		#endregion
		#endregion
	}
}
