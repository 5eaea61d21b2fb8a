/*
 * Builds the list of sort orders for data host config queries; copies and Clone fill the new list
 * with each source order's Clone, while the params constructor adds orders unchanged.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.DataCenter.DataHostConfig {
	public class TBrDataHostConfigOrders : TBoFieldOrders<BrDataHostConfigField, TBrDataHostConfigOrder> {
		#region 构造方法
		public TBrDataHostConfigOrders() : base() { }
		public TBrDataHostConfigOrders(params TBrDataHostConfigOrder[] orders) : this() {
			// Null array: nothing is added and the list stays as the base constructor left it.
			if(orders != null) {
				for(int i = 0; i < orders.Length; i++) Add(orders[i]);
			}
		}

		public TBrDataHostConfigOrders(TBrDataHostConfigOrders reference) : this() {
			if(reference != null) {
				for(int i = 0; i < reference.Count; i++) {
					// Cloning each order keeps the copy from holding the source's order objects;
					// the cast throws if Clone returns another type.
					Add((TBrDataHostConfigOrder)reference[i].Clone() );
				}
			}
		}

		public TBrDataHostConfigOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public override System.Object Clone() {
			return new TBrDataHostConfigOrders(this);
		}
		#endregion
	}
}
