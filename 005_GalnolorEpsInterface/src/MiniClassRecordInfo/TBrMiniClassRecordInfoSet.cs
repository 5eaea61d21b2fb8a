/*
 * Holds a serializable list of TBrMiniClassRecordInfo records on top of TBoRecordSet and copies it
 * deeply: Clone builds a new set through the copy constructor, which adds a clone of each source
 * record in order.
 */
namespace Galnolor.EpsInterface.MiniClassRecordInfo
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoDatabase;

	[Serializable]
	public class TBrMiniClassRecordInfoSet : TBoRecordSet<TBrMiniClassRecordInfo>
	{
		#region 构造函数
		/// <summary>
		/// 构造记录集
		/// </summary>
		public TBrMiniClassRecordInfoSet() {}

		/// <summary>
		/// 克隆记录集
		/// </summary>
		/// <param name="reference">参考记录集</param>
		public TBrMiniClassRecordInfoSet(TBrMiniClassRecordInfoSet reference)
		{
			// A null reference yields an empty set rather than an exception.
			if(reference == null) return;

			// 逐条复制参考记录集的记录
			for(int i=0; i<reference.Count; i++)
			{
				// Each record is cloned, so editing the copy leaves the source records untouched.
				this.Add((TBrMiniClassRecordInfo)reference[i].Clone());
			}
		}

		/// <summary>
		/// 反串行化
		/// </summary>
		/// <param name="info">串行化数据</param>
		/// <param name="context">串行化流</param>
		protected TBrMiniClassRecordInfoSet(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion 构造函数
		
		#region 公共方法
		/// <summary>
		/// 拷贝当前记录集
		/// </summary>
		public override object Clone()
		{
			return new TBrMiniClassRecordInfoSet(this);
		}
		#endregion 公共方法

	}
}
