using System;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Galnolor.EpsInterface.ExamInfo{
	/// <summary>
	/// 考情信息采集登记表(分段记录集)
	/// </summary>
	[Serializable]
	public class TBrExamInfoSet : TBoRecordSet<TBrExamInfo>{
		/// <summary>
		/// 无参构造函数
		/// </summary>
		public TBrExamInfoSet(){}
		
		/// <summary>
		/// 复制构造函数
		/// </summary>
		/// <param name="reference">引用的记录集</param>
		public TBrExamInfoSet(TBrExamInfoSet reference) {
			// A null reference leaves this set empty rather than failing.
			if (reference == null) return;
			// Records are cloned one by one, so changing a record in the copy leaves the source
			// untouched.
			for (int index = 0; index < reference.Count; ++index)
				Add((TBrExamInfo)reference[index].Clone());
		}
		
		/// <summary>
		/// 序列化构造函数
		/// </summary>
		/// <param name="info">序列化调度器</param>
		/// <param name="context">序列化参数</param>
		protected TBrExamInfoSet(SerializationInfo info, StreamingContext context) : base(info, context){}

		/// <summary>
		/// 克隆方法
		/// </summary>
		/// <returns>克隆对象</returns>
		public override object Clone() {
			// Clone is deep because it reuses the copy constructor.
			return new TBrExamInfoSet(this);
		}
		
		
		
	}
}
