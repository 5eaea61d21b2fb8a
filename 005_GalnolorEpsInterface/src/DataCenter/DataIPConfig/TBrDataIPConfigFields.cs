namespace Galnolor.EpsInterface.DataCenter.DataIPConfig {
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
	
	/// <summary>
	/// BrDataIPConfig 数据域集合
	/// </summary>
	public class TBrDataIPConfigFields : TBoFields<BrDataIPConfigField> {
		/// <summary>
		///	构造函数
		/// </summary>
		/// <returns> 无返回值 </returns>
		public TBrDataIPConfigFields () : base() { }
		/// <summary>
		///	构造函数
		/// </summary>
		/// <param name="fields"> BrDataIPConfigFields参数对象数组 </param>
		/// <returns> 无返回值 </returns>
		public TBrDataIPConfigFields(params BrDataIPConfigField[] fields) : this() {
			// A null array leaves the collection empty. Fields are added in array order.
			if (fields != null) for (int i=0; i < fields.Length; i++) base.Add(fields[i]);
		}
		/// <summary>
		///	构造函数
		/// </summary>
		/// <param name="reference"> BrDataIPConfigFields参数对象 </param>
		/// <returns> 无返回值 </returns>
		public TBrDataIPConfigFields(TBrDataIPConfigFields reference) : this() {
			// Fields are added as they are, with no Clone call, unlike in the order and record
			// collections. A null source gives an empty collection.
			if (reference != null) for (int i=0; i < reference.Count; i++) base.Add(reference[i]);
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"> info参数对象 </param>
		/// <param name="context"> context参数对象 </param>
		protected TBrDataIPConfigFields(SerializationInfo info, StreamingContext context) : base(info, context) { }
		/// <summary>
		/// 克隆方法，自身复制对象并返回
		/// </summary>
		/// <returns> 对象 </returns>
		public override object Clone() {
			// Clone reuses the copy constructor, so the copy lists the same fields in the same
			// order.
			return new TBrDataIPConfigFields(this);
		}
	}
}
