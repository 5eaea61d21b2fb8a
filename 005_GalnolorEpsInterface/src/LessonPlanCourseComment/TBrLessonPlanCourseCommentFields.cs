using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.LessonPlanCourseComment {
	/// <summary>
	/// 課程大綱註解 「查詢顯示的欄位」
	/// </summary>
	public class TBrLessonPlanCourseCommentFields : TBoFields<BrLessonPlanCourseCommentField> {
		#region "Constructor(s)"

		/// <summary>
		/// 建構函數
		/// </summary>
		public TBrLessonPlanCourseCommentFields() {
		}

		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="fields">類別實體</param>
		public TBrLessonPlanCourseCommentFields(params BrLessonPlanCourseCommentField[] fields)
			: this() {
			// A null array or no arguments leaves the list empty; fields are appended in the order
			// given, which the query keeps.
			if (fields != null) {
				for (int index = 0 ; index < fields.Length ; index++) base.Add(fields[index]);
			}
		}

		/// <summary>
		/// 建構函數
		/// </summary>
		/// <param name="reference">類別實體</param>
		public TBrLessonPlanCourseCommentFields(TBrLessonPlanCourseCommentFields reference) : this() {
			if (reference != null) {
				// Field values are added as they are, so the copy lists the same fields in the
				// same order as the source.
				for (int index = 0 ; index < reference.Count ; index++) base.Add(reference[index]);
			}
		}

		/// <summary>
		///  Initializes a new instance of the TBrLessonPlanCourseCommentFields class with serialized data.
		/// </summary>
		/// <param name="info">A SerializationInfo object containing the information required to serialize the TBrLessonPlanCourseCommentFields object.</param>
		/// <param name="context">A StreamingContext structure containing the source and destination of the serialized stream associated with the TBrLessonPlanCourseCommentFields object.</param>
		protected TBrLessonPlanCourseCommentFields(SerializationInfo info, StreamingContext context)
			: base(info, context) {
		}

		#endregion

		#region "ICloneable"

		/// <summary>
		/// 以這個實體為範本，複製出一個類似的實體
		/// </summary>
		/// <returns>複製出來的新實體</returns>
		public override object Clone() {
			// Goes through the copy constructor, so the new list holds the same fields but can be
			// changed independently of this one.
			return new TBrLessonPlanCourseCommentFields(this);
		}

		#endregion
	}
}
