/*
 * Keeps TBrOfficeTeachNotes records in a serializable TBoRecordSet and supports deep copies: Clone
 * passes this set to the copy constructor, which appends a clone of every source record in the
 * same order.
 */
namespace Galnolor.EpsInterface.OfficeTeachNotes
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using Galnolor.CoBusiness;
	using Galnolor.CoDatabase;

	[Serializable]
	public class TBrOfficeTeachNotesSet : TBoRecordSet<TBrOfficeTeachNotes>
	{
		#region 构造函数
		/// <summary>
		/// 构造记录集
		/// </summary>
		public TBrOfficeTeachNotesSet() {}

		/// <summary>
		/// 克隆记录集
		/// </summary>
		/// <param name="reference">参考记录集</param>
		public TBrOfficeTeachNotesSet(TBrOfficeTeachNotesSet reference)
		{
			// Passing null leaves the new set empty instead of throwing.
			if(reference == null) return;

			// 逐条复制参考记录集的记录
			for(int i=0; i<reference.Count; i++)
			{
				this.Add((TBrOfficeTeachNotes)reference[i].Clone());
			}
		}

		/// <summary>
		/// 反串行化
		/// </summary>
		/// <param name="info">串行化数据</param>
		/// <param name="context">串行化流</param>
		protected TBrOfficeTeachNotesSet(SerializationInfo info, StreamingContext context) : base(info, context) {}
		#endregion 构造函数
		
		#region 公共方法
		/// <summary>
		/// 拷贝当前记录集
		/// </summary>
		public override object Clone()
		{
			// Returns a new set whose records are clones, not shared references.
			return new TBrOfficeTeachNotesSet(this);
		}
		#endregion 公共方法

	}
}
