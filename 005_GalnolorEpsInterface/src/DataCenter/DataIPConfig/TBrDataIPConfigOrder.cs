namespace Galnolor.EpsInterface.DataCenter.DataIPConfig {
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
	
	/// <summary>
	/// BrDataIPConfig 排序项
	/// </summary>
	public class TBrDataIPConfigOrder : TBoFieldOrder<BrDataIPConfigField> {
		/// <summary>
		///	构造函数
		/// </summary>
		/// <returns> 无返回值 </returns>
		public TBrDataIPConfigOrder () : base() { }
		/// <summary>
		///	构造函数
		/// </summary>
		/// <param name="field"> 数据域</param>
		/// <param name="order"> 排序方向</param>
		/// <returns> 无返回值 </returns>
		public TBrDataIPConfigOrder(BrDataIPConfigField field, BoOrderEnum order) : base() {
			// Field and direction are stored as given, with no check on either value.
			this.OrderField = field;
			this.OrderType = order;
		}
		/// <summary>
		///	构造函数
		/// </summary>
		/// <param name="reference"> BrDataIPConfigOrder参数对象 </param>
		/// <returns> 无返回值 </returns>
		public TBrDataIPConfigOrder(TBrDataIPConfigOrder reference) : this() {
			// A null source leaves whatever the base constructor set, instead of throwing.
			if (reference != null) {
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"> info参数对象 </param>
		/// <param name="context"> context参数对象 </param>
		protected TBrDataIPConfigOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// 克隆方法，自身复制对象并返回
		/// </summary>
		/// <returns> 对象 </returns>
		public override object Clone() {
			// Clone goes through the copy constructor, which copies only OrderField and OrderType.
			return new TBrDataIPConfigOrder(this);
		}
	}
}
