/*
 * Pairs a column enum with a six-method contract for TBrLessonPlanCourseCommentList records. Rows
 * can be read or deleted either through a record instance or through a string[] of codes, and
 * update takes a record plus a field selection.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanCourseCommentList
{
	/// <summary>
	/// No member sets its own value, so values run from zero in declared order: ListCode is 0 and
	/// Remark is 10. Inserting a member shifts the value of every member after it.
	/// </summary>
	public enum BrLessonPlanCourseCommentListField
	{
		ListCode,CommentCode,CommentContent,CommentMan,CommentTime,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanCourseCommentList 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanCourseCommentList
	{
		bool CreateLessonPlanCourseCommentList(TBrLessonPlanCourseCommentList info);

		TBrLessonPlanCourseCommentListSet ReadLessonPlanCourseCommentList(
			TBrLessonPlanCourseCommentList info,
			TBrLessonPlanCourseCommentListFields fields,
			TBrLessonPlanCourseCommentListOrders orders,
			TCoPageObject page);

		TBrLessonPlanCourseCommentListSet ReadLessonPlanCourseCommentList(string[] codes,
			TBrLessonPlanCourseCommentListFields fields);

		bool UpdateLessonPlanCourseCommentList(
			TBrLessonPlanCourseCommentList info,
			TBrLessonPlanCourseCommentListFields fields);

		bool DeleteLessonPlanCourseCommentList(TBrLessonPlanCourseCommentList info);

		bool DeleteLessonPlanCourseCommentList(string[] codes);
	}
}
