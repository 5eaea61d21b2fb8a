using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ManagementScope {

	/// <summary>
	/// 管理範圍檔 「查詢排序的欄位」
	/// </summary>
	public class TBrManagementScopeOrders : TBoFieldOrders<BrManagementScopeField, TBrManagementScopeOrder> {
		#region "Constructor(s)"

		/// <summary>
		/// 建構函數
		/// </summary>
		public TBrManagementScopeOrders() {
		}

		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="orders">類別實體</param>
		public TBrManagementScopeOrders(params TBrManagementScopeOrder[] orders)
			: this() {
			// Passing null, or no arguments at all, leaves an empty order list; orders are added
			// in argument order, which is the sort priority.
			if (orders != null) {
				for (int index = 0 ; index < orders.Length ; index++) base.Add(orders[index]);
			}
		}

		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="reference">類別實體</param>
		public TBrManagementScopeOrders(TBrManagementScopeOrders reference) : this() {
			if (reference != null) {
				// Each order is cloned so that changing a field or direction on the copy never
				// alters the source list; the sequence, and so the sort priority, is kept.
				for (int index = 0 ; index < reference.Count ; index++) base.Add((TBrManagementScopeOrder)reference[index].Clone());
			}
		}

		/// <summary>
		///  Initializes a new instance of the TBrManagementScopeOrders class with serialized data.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing the information required to serialize the TBrManagementScopeOrders object.</param>
		/// <param name="context">A StreamingContext structure containing the source and destination of the serialized stream associated with the TBrManagementScopeOrders object.</param>
		public TBrManagementScopeOrders(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}

		#endregion

		#region "ICloneable"

		/// <summary>
		/// 以這個實體為範本，複製出一個類似的實體
		/// </summary>
		/// <returns>複製出來的新實體</returns>
		public override object Clone() {
			// The copy constructor clones every order, so the returned list shares no order
			// objects with this one and can be edited freely.
			return new TBrManagementScopeOrders(this);
		}

		#endregion
	}
}
