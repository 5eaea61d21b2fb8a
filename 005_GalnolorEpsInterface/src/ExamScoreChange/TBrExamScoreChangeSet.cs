using System;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.ExamScoreChange{
	/// <summary>
	/// 成绩修改登记表(分段记录集)
	/// </summary>
	[Serializable]
	public class TBrExamScoreChangeSet : TBoRecordSet<TBrExamScoreChange>{
		/// <summary>
		/// 无参构造函数
		/// </summary>
		public TBrExamScoreChangeSet(){}
		
		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">引用的记录集</param>
		public TBrExamScoreChangeSet(TBrExamScoreChangeSet reference) {
			// A null reference yields an empty set instead of throwing, so Clone and callers can
			// pass null freely.
			if (reference == null) return;
			// Each record is cloned before adding, so the copy shares no record objects with the
			// source; edits to one set never reach the other.
			for (int index = 0; index < reference.Count; ++index)
				Add((TBrExamScoreChange)reference[index].Clone());
		}
		
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化调度器</param>
		/// <param name="context">序列化参数</param>
		protected TBrExamScoreChangeSet(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone() {
			// Clone goes through the copy constructor, so it is a deep copy of the records, not of
			// the list alone.
			return new TBrExamScoreChangeSet(this);
		}
		
		
		
	}
}
