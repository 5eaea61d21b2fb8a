/*
 * Declares the column enum and the six-method contract for TBrLessonPlanGuidanceFeedback records.
 * Delete accepts either a record or a string[] of codes, and update pairs a record with a
 * TBrLessonPlanGuidanceFeedbackFields selection.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanGuidanceFeedback
{
	/// <summary>
	/// Eight members with implicit values: FeedbackCode is 0, GuidanceCode 1 and Remark 7. Adding
	/// or reordering members renumbers every member after the change.
	/// </summary>
	public enum BrLessonPlanGuidanceFeedbackField
	{
		FeedbackCode,GuidanceCode,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanGuidanceFeedback 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanGuidanceFeedback
	{
		bool CreateLessonPlanGuidanceFeedback(TBrLessonPlanGuidanceFeedback info);

		TBrLessonPlanGuidanceFeedbackSet ReadLessonPlanGuidanceFeedback(
			TBrLessonPlanGuidanceFeedback info,
			TBrLessonPlanGuidanceFeedbackFields fields,
			TBrLessonPlanGuidanceFeedbackOrders orders,
			TCoPageObject page);

		TBrLessonPlanGuidanceFeedbackSet ReadLessonPlanGuidanceFeedback(string[] codes,
			TBrLessonPlanGuidanceFeedbackFields fields);

		bool UpdateLessonPlanGuidanceFeedback(
			TBrLessonPlanGuidanceFeedback info,
			TBrLessonPlanGuidanceFeedbackFields fields);

		bool DeleteLessonPlanGuidanceFeedback(TBrLessonPlanGuidanceFeedback info);

		bool DeleteLessonPlanGuidanceFeedback(string[] codes);
	}
}
