namespace Galnolor.EpsInterface.EpidemicPlan {
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
	
	/// <summary>
	/// BrEpidemicPlanOrder 排序集合
	/// </summary>
	public class TBrEpidemicPlanOrders : TBoFieldOrders<BrEpidemicPlanField, TBrEpidemicPlanOrder> {
		/// <summary>
		///	构造函数
		/// </summary>
		/// <returns> 无返回值 </returns>
		public TBrEpidemicPlanOrders () : base() { }
		/// <summary>
		///	构造函数
		/// </summary>
		/// <param name="orders"> BrEpidemicPlanOrders参数对象数组 </param>
		/// <returns> 无返回值 </returns>
		public TBrEpidemicPlanOrders(params TBrEpidemicPlanOrder[] orders) : this() {
			// A null array leaves the collection empty. Orders are added in array order and with
			// no Clone call, unlike in the copy constructor below.
			if (orders != null) for (int i=0; i < orders.Length; i++) base.Add(orders[i]);
		}
		/// <summary>
		///	构造函数
		/// </summary>
		/// <param name="reference"> BrEpidemicPlanOrders参数对象 </param>
		/// <returns> 无返回值 </returns>
		public TBrEpidemicPlanOrders(TBrEpidemicPlanOrders reference) : this() {
			// Each order is cloned, so the new collection holds its own order objects. A null
			// source gives an empty collection.
			if (reference != null) for (int i=0; i < reference.Count; i++) base.Add((TBrEpidemicPlanOrder)reference[i].Clone());
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"> info参数对象 </param>
		/// <param name="context"> context参数对象 </param>
		public TBrEpidemicPlanOrders(SerializationInfo info, StreamingContext context) :  base(info, context) { }
		/// <summary>
		/// 克隆方法，自身复制对象并返回
		/// </summary>
		/// <returns> 对象 </returns>
		public override object Clone() {
			// Clone goes through the copy constructor, so each order is cloned too.
			return new TBrEpidemicPlanOrders(this);
		}
	}
}
