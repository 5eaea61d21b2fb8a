/*
 * Holds an ordered list of TBrResourceRecommendOrder sort orders. The list can start empty, be
 * filled from a params array, copy another list, or be restored from serialized data. Copies hold
 * new order objects, because each order's Clone builds a fresh instance through its copy
 * constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

//增删字段表结构不需修改次映射  手动生成代码

namespace Galnolor.EpsInterface.ResourceRecommend
{
	public class TBrResourceRecommendOrders : TBoFieldOrders<BrResourceRecommendField, TBrResourceRecommendOrder>
	{
		public TBrResourceRecommendOrders() : base()
		{
		}

		public TBrResourceRecommendOrders(params TBrResourceRecommendOrder[] orders) : this()
		{
			// An empty argument list and an explicit null both leave the list empty.
			if (orders == null)
				return;
			for (int i = 0; i < orders.Length; i++)
				Add(orders[i]);
		}

		public TBrResourceRecommendOrders(TBrResourceRecommendOrders reference)
			: this()
		{
			if (reference == null)
				return;
			// Each cloned order carries the same field and direction as its source but is a
			// separate object.
			for (int i = 0; i < reference.Count; i++)
				Add((TBrResourceRecommendOrder)reference[i].Clone());
		}
		public TBrResourceRecommendOrders(SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}

		public override object Clone()
		{
			return new TBrResourceRecommendOrders(this);
		}
	}
}
