using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicPlanList {
	/// <summary>
	/// Holds sort orders over epidemic plan list fields; copying or Clone adds each source order's
	/// Clone, while the params constructor adds the orders it receives as they are.
	/// </summary>
	public class TBrEpidemicPlanListOrders : TBoFieldOrders<BrEpidemicPlanListField, TBrEpidemicPlanListOrder> {
		#region 构造方法
		public TBrEpidemicPlanListOrders() : base() { }
		public TBrEpidemicPlanListOrders(params TBrEpidemicPlanListOrder[] orders) : this() {
			// Null array: nothing is added; otherwise orders go to Add in array order.
			if(orders != null) {
				for(int i = 0; i < orders.Length; i++) Add(orders[i]);
			}
		}

		public TBrEpidemicPlanListOrders(TBrEpidemicPlanListOrders reference) : this() {
			if(reference != null) {
				for(int i = 0; i < reference.Count; i++) {
					// The cast requires each order's Clone to return a TBrEpidemicPlanListOrder;
					// any other type throws InvalidCastException.
					Add((TBrEpidemicPlanListOrder)reference[i].Clone() );
				}
			}
		}

		public TBrEpidemicPlanListOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public override System.Object Clone() {
			return new TBrEpidemicPlanListOrders(this);
		}
		#endregion
	}
}
