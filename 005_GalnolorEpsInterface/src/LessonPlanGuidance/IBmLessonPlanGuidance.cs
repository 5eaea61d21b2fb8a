/*
 * Gives TBrLessonPlanGuidance records a column enum and a contract of one create, two reads, one
 * update and two deletes. Only the reads return data, as a TBrLessonPlanGuidanceSet.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanGuidance
{
	/// <summary>
	/// Values run from GuidanceCode at 0 to Remark at 8, one step per declared member.
	/// </summary>
	public enum BrLessonPlanGuidanceField
	{
		GuidanceCode,LessonPlanCode,GuidanContent,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanGuidance 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanGuidance
	{
		bool CreateLessonPlanGuidance(TBrLessonPlanGuidance info);

		TBrLessonPlanGuidanceSet ReadLessonPlanGuidance(
			TBrLessonPlanGuidance info,
			TBrLessonPlanGuidanceFields fields,
			TBrLessonPlanGuidanceOrders orders,
			TCoPageObject page);

		TBrLessonPlanGuidanceSet ReadLessonPlanGuidance(string[] codes,
			TBrLessonPlanGuidanceFields fields);

		bool UpdateLessonPlanGuidance(
			TBrLessonPlanGuidance info,
			TBrLessonPlanGuidanceFields fields);

		bool DeleteLessonPlanGuidance(TBrLessonPlanGuidance info);

		bool DeleteLessonPlanGuidance(string[] codes);
	}
}
