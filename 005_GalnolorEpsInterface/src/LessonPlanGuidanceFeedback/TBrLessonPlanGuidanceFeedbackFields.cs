using System;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanGuidanceFeedback {
	/// <summary>
	/// 指导反馈<br />
	/// Note: 自动生成器产生
	/// </summary>
	public class TBrLessonPlanGuidanceFeedbackFields : TBoFields<BrLessonPlanGuidanceFeedbackField> {
		/// <summary>
		/// [CONSTRUCTOR] 缺省构造函数
		/// </summary>
		public TBrLessonPlanGuidanceFeedbackFields() { }

		/// <summary>
		/// [CONSTRUCTOR] 带参数构造函数 (类型TBrLessonPlanGuidanceFeedbackField不存在合适转换)
		/// </summary>
		/// <param name="fields">TBrLessonPlanGuidanceFeedbackField范畴字段数组</param>
		public TBrLessonPlanGuidanceFeedbackFields(params BrLessonPlanGuidanceFeedbackField[] fields) : this() {
			// Passing null, or no arguments at all, leaves the list empty.
			if (fields != null) {
				// Fields are added in the order given, and any duplicates are kept as they stand.
				for (Int32 n = 0; n < fields.Length; n++) base.Add(fields[n]);
			}
		}

		/// <summary>
		/// [CONSTRUCTOR] 缺省复制构造函数
		/// </summary>
		/// <param name="reference">引用对象实例</param>
		public TBrLessonPlanGuidanceFeedbackFields(TBrLessonPlanGuidanceFeedbackFields reference) : this() {
			// A null reference yields an empty field list.
			if (reference != null) {
				// Elements are added without cloning; unlike the record set and order list, both
				// lists end up sharing the same field entries.
				for (Int32 n = 0; n < reference.Count; n++) base.Add(reference[n]);
			}
		}

		/// <summary>
		/// [CONSTRUCTOR] 串行化构造函数
		/// </summary>
		/// <param name="info">串行化信息</param>
		/// <param name="context">串行化环境</param>
		protected TBrLessonPlanGuidanceFeedbackFields(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// [METHOD-IMPLEMENT] 克隆对象
		/// </summary>
		/// <returns>返回对象拷贝</returns>
		public override Object Clone() {
			// The clone is a new list, but its entries are the same values taken from this one by
			// the copy constructor.
			return new TBrLessonPlanGuidanceFeedbackFields(this);
		}
	}
}
