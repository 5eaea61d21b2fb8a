namespace Galnolor.EpsInterface.DataCenter.DataHostConfig {
	using System.Security.Permissions;
	using System.Drawing.Design;
	using System.Runtime.Serialization;
	using Galnolor.CoCommon;
	using Galnolor.CoBusiness;
	
	/// <summary>
	/// BrDataHostConfig 记录集合
	/// </summary>
	[System.Serializable]
	public class TBrDataHostConfigSet : TBoRecordSet<TBrDataHostConfig> {
		/// <summary>
		///	构造函数
		/// </summary>
		/// <returns> 无返回值 </returns>
		public TBrDataHostConfigSet () : base() { }
		/// <summary>
		///	构造函数
		/// </summary>
		/// <param name="reference"> BrDataHostConfigSet参数对象 </param>
		/// <returns> 无返回值 </returns>
		public TBrDataHostConfigSet(TBrDataHostConfigSet reference) : this() {
			// A null source gives an empty set rather than an exception.
			if (reference == null) return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Each record is cloned, so the new set holds its own record objects, as deep as
				// each record's Clone goes.
				base.Add((TBrDataHostConfig)reference[i].Clone());
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="info"> info参数对象 </param>
		/// <param name="context"> context参数对象 </param>
		protected TBrDataHostConfigSet(SerializationInfo info, StreamingContext context) :  base(info, context) { }
		/// <summary>
		/// 克隆方法，自身复制对象并返回
		/// </summary>
		/// <returns> 对象 </returns>
		public override object Clone() {
			// Clone reuses the copy constructor, so records are cloned one by one.
			return new TBrDataHostConfigSet(this);
		}
	}
}
