/*
 * Declares the column enum and six-method contract for TBrLessonPlanPersonalLessonPlan records.
 * Reads return a set type, and create, update and both deletes return bool.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanPersonalLessonPlan
{
	/// <summary>
	/// Nine implicit members: PersonalCode is 0, LessonPlanCode 1, ResourceCode 2 and Remark 8.
	/// </summary>
	public enum BrLessonPlanPersonalLessonPlanField
	{
		PersonalCode,LessonPlanCode,ResourceCode,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanPersonalLessonPlan 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanPersonalLessonPlan
	{
		bool CreateLessonPlanPersonalLessonPlan(TBrLessonPlanPersonalLessonPlan info);

		TBrLessonPlanPersonalLessonPlanSet ReadLessonPlanPersonalLessonPlan(
			TBrLessonPlanPersonalLessonPlan info,
			TBrLessonPlanPersonalLessonPlanFields fields,
			TBrLessonPlanPersonalLessonPlanOrders orders,
			TCoPageObject page);

		/// <summary>
		/// Unlike the first read, this overload takes no ordering or TCoPageObject, only codes and
		/// a field selection.
		/// </summary>
		TBrLessonPlanPersonalLessonPlanSet ReadLessonPlanPersonalLessonPlan(string[] codes,
			TBrLessonPlanPersonalLessonPlanFields fields);

		bool UpdateLessonPlanPersonalLessonPlan(
			TBrLessonPlanPersonalLessonPlan info,
			TBrLessonPlanPersonalLessonPlanFields fields);

		bool DeleteLessonPlanPersonalLessonPlan(TBrLessonPlanPersonalLessonPlan info);

		bool DeleteLessonPlanPersonalLessonPlan(string[] codes);
	}
}
