/*
 * Holds an ordered list of sort orders over resource platform video config fields. The list can
 * start empty, be filled from a params array, copy another list by cloning each order, or be
 * restored from serialized data.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.ResourcePlatformVideoConfig
{
	public class TBrResourcePlatformVideoConfigOrders : TBoFieldOrders<BrResourcePlatformVideoConfigField, TBrResourcePlatformVideoConfigOrder>
	{
		public TBrResourcePlatformVideoConfigOrders() : base()
		{
		}

		public TBrResourcePlatformVideoConfigOrders(params TBrResourcePlatformVideoConfigOrder[] orders) : this()
		{
			// Passing no arguments gives an empty array, and passing null gives null; both end
			// with an empty list.
			if (orders == null)
				return;
			for (int i = 0; i < orders.Length; i++)
				Add(orders[i]);
		}

		public TBrResourcePlatformVideoConfigOrders(TBrResourcePlatformVideoConfigOrders reference)
			: this()
		{
			if (reference == null)
				return;
			// Each order is cloned and cast back instead of being shared.
			for (int i = 0; i < reference.Count; i++)
				Add((TBrResourcePlatformVideoConfigOrder)reference[i].Clone());
		}
		/// <summary>
		/// Restoration is left to the base constructor.
		/// </summary>
		public TBrResourcePlatformVideoConfigOrders(SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}

		public override object Clone()
		{
			return new TBrResourcePlatformVideoConfigOrders(this);
		}
	}
}
