/*
 * Declares a six-method contract over TBrLessonPlanCourseComment records: one create, two reads,
 * one update and two deletes. The two reads return a TBrLessonPlanCourseCommentSet and every other
 * method returns bool.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanCourseComment
{
	/// <summary>
	/// BrLessonPlanCourseComment 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanCourseComment
	{
		bool CreateLessonPlanCourseComment(TBrLessonPlanCourseComment info);

		/// <summary>
		/// Takes a record, a field selection, an ordering and a TCoPageObject together, unlike the
		/// overload below that picks rows by an array of string codes.
		/// </summary>
		TBrLessonPlanCourseCommentSet ReadLessonPlanCourseComment(
			TBrLessonPlanCourseComment info,
			TBrLessonPlanCourseCommentFields fields,
			TBrLessonPlanCourseCommentOrders orders,
			TCoPageObject page);

		TBrLessonPlanCourseCommentSet ReadLessonPlanCourseComment(string[] codes,
			TBrLessonPlanCourseCommentFields fields);

		bool UpdateLessonPlanCourseComment(
			TBrLessonPlanCourseComment info,
			TBrLessonPlanCourseCommentFields fields);

		bool DeleteLessonPlanCourseComment(TBrLessonPlanCourseComment info);

		bool DeleteLessonPlanCourseComment(string[] codes);
	}
}
