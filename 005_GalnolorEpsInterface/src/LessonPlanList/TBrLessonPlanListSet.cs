using Galnolor.CoBusiness;
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.LessonPlanList {
	/// <summary>
	/// 教案列表-集合<br />
	/// Note: 自动生成器产生
	/// </summary>
	[Serializable]
	public class TBrLessonPlanListSet : TBoRecordSet<TBrLessonPlanList> {
		/// <summary>
		/// [CONSTRUCTOR] 缺省构造函数
		/// </summary>
		public TBrLessonPlanListSet() { }

		/// <summary>
		/// [CONSTRUCTOR] 缺省复制构造函数
		/// </summary>
		/// <param name="reference">引用对象实例</param>
		public TBrLessonPlanListSet(TBrLessonPlanListSet reference) {
			// A null reference yields an empty set rather than an exception.
			if (reference != null) {
				// Each record is cloned, so the copy shares no record instances with the source
				// and edits to one set's records never show in the other.
				for (Int32 i = 0; i < reference.Count; i++) this.Add((TBrLessonPlanList)reference[i].Clone());
			}
		}

		/// <summary>
		/// [CONSTRUCTOR] 串行化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化环境</param>
		protected TBrLessonPlanListSet(SerializationInfo info, StreamingContext context)
			: base(info, context) { }

		/// <summary>
		/// [方法] 克隆对象
		/// </summary>
		/// <returns>返回对象拷贝</returns>
		public override Object Clone() {
			// Goes through the copy constructor, so the clone holds cloned records, not the
			// originals.
			return new TBrLessonPlanListSet(this);
		}
	}
}
