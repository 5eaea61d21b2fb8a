namespace Galnolor.EpsInterface.OfficeProgress
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoDatabase;

	/// <summary>
	/// 办公进度记录集类
	/// </summary>
	[Serializable]
	public class TBrOfficeProgressSet : TBoRecordSet<TBrOfficeProgress>
	{
		#region 构造函数
		/// <summary>
		/// 构造记录集
		/// </summary>
		public TBrOfficeProgressSet() {}

		/// <summary>
		/// 克隆记录集
		/// </summary>
		/// <param name="reference">参考记录集</param>
		public TBrOfficeProgressSet(TBrOfficeProgressSet reference)
		{
			// A null reference gives an empty record set rather than an exception.
			if(reference == null) return;

			// 逐条复制参考记录集的记录
			for(int i=0; i<reference.Count; i++)
			{
				// Each record is cloned, so changes to the copy never reach the source set; the
				// cast assumes Clone keeps the record type.
				this.Add((TBrOfficeProgress)reference[i].Clone());
			}
		}

		/// <summary>
		/// 反串行化
		/// </summary>
		/// <param name="info">串行化数据</param>
		/// <param name="context">串行化流</param>
		protected TBrOfficeProgressSet(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion 构造函数
		
		#region 公共方法
		/// <summary>
		/// 拷贝当前记录集
		/// </summary>
		public override object Clone()
		{
			// Returns a deep copy built through the copy constructor.
			return new TBrOfficeProgressSet(this);
		}
		#endregion 公共方法
	}
}
