using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EducationBureau {
	/// <summary>
	/// Collects sort orders over education bureau info fields; the copy constructor and Clone add a
	/// Clone of every source order in index order, and the params constructor adds orders as given.
	/// </summary>
	public class TBrEducationBureauInfoOrders : TBoFieldOrders<BrEducationBureauInfoField, TBrEducationBureauInfoOrder> {
		#region 构造方法
		public TBrEducationBureauInfoOrders() : base() { }
		public TBrEducationBureauInfoOrders(params TBrEducationBureauInfoOrder[] orders) : this() {
			// A null array is skipped; orders are added uncloned in array order, so the first
			// order passed is added first.
			if(orders != null) {
				for(int i = 0; i < orders.Length; i++) Add(orders[i]);
			}
		}

		public TBrEducationBureauInfoOrders(TBrEducationBureauInfoOrders reference) : this() {
			if(reference != null) {
				for(int i = 0; i < reference.Count; i++) {
					// InvalidCastException follows if an order's Clone does not return a
					// TBrEducationBureauInfoOrder.
					Add((TBrEducationBureauInfoOrder)reference[i].Clone() );
				}
			}
		}

		/// <summary>
		/// Deserialization constructor; the base rebuilds the list from the stored data.
		/// </summary>
		public TBrEducationBureauInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

		public override System.Object Clone() {
			return new TBrEducationBureauInfoOrders(this);
		}
		#endregion
	}
}
