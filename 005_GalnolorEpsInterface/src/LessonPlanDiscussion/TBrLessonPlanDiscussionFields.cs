using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanDiscussion {
	/// <summary>
	/// 讨论<br />
	/// Note: 自动生成器产生
	/// </summary>
	public class TBrLessonPlanDiscussionFields : TBoFields<BrLessonPlanDiscussionField> {
		/// <summary>
		/// [CONSTRUCTOR] 缺省构造函数
		/// </summary>
		public TBrLessonPlanDiscussionFields() { }

		/// <summary>
		/// [CONSTRUCTOR] 带参数构造函数 (类型TBrLessonPlanDiscussionField不存在合适转换)
		/// </summary>
		/// <param name="fields">TBrLessonPlanDiscussionField范畴字段数组</param>
		public TBrLessonPlanDiscussionFields(params BrLessonPlanDiscussionField[] fields) : this() {
			// Passing null, or no arguments at all, leaves the list empty.
			if (fields != null) {
				// Fields are added in the given order, and any duplicates are kept.
				for (Int32 n = 0; n < fields.Length; n++) base.Add(fields[n]);
			}
		}

		/// <summary>
		/// [CONSTRUCTOR] 缺省复制构造函数
		/// </summary>
		/// <param name="reference">引用对象实例</param>
		public TBrLessonPlanDiscussionFields(TBrLessonPlanDiscussionFields reference) : this() {
			// A null reference gives an empty list instead of an exception.
			if (reference != null) {
				// The entries are copied as they stand with no Clone call, so both lists refer to
				// the same field values.
				for (Int32 n = 0; n < reference.Count; n++) base.Add(reference[n]);
			}
		}

		/// <summary>
		/// [CONSTRUCTOR] 串行化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化环境</param>
		protected TBrLessonPlanDiscussionFields(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// [METHOD-IMPLEMENT] 克隆对象
		/// </summary>
		/// <returns>返回对象拷贝</returns>
		public override Object Clone() {
			// Relies on the copy constructor above; the copy shares its field entries with this
			// list.
			return new TBrLessonPlanDiscussionFields(this);
		}
	}
}
