/*
 * Declares the column enum and six-method contract for TBrLessonPlanList records. Reading takes
 * either a filled record with fields, orders and a TCoPageObject, or a string[] of codes with
 * fields only.
 */
using System;

using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanList
{
	/// <summary>
	/// Under implicit numbering, DetailsCode is 0, UpDate 3 and Remark 11.
	/// </summary>
	public enum BrLessonPlanListField
	{
		DetailsCode,LessonPlanCode,TypeCode,UpDate,DetailsConent,ResourceCode,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanList 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanList
	{
		bool CreateLessonPlanList(TBrLessonPlanList info);

		TBrLessonPlanListSet ReadLessonPlanList(
			TBrLessonPlanList info,
			TBrLessonPlanListFields fields,
			TBrLessonPlanListOrders orders,
			TCoPageObject page);

		TBrLessonPlanListSet ReadLessonPlanList(string[] codes,
			TBrLessonPlanListFields fields);

		bool UpdateLessonPlanList(
			TBrLessonPlanList info,
			TBrLessonPlanListFields fields);

		bool DeleteLessonPlanList(TBrLessonPlanList info);

		bool DeleteLessonPlanList(string[] codes);
	}
}
