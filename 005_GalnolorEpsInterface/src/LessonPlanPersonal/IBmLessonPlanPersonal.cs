/*
 * Declares the column enum and six-method contract for TBrLessonPlanPersonal records. Update takes
 * a record with a TBrLessonPlanPersonalFields selection, and both reads return
 * TBrLessonPlanPersonalSet.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanPersonal
{
	/// <summary>
	/// Remark is not the last member: it sits at 14, and Howmanyweeks through Subjectremark follow
	/// it at 15 to 25. A member appended after Subjectremark would therefore be 26.
	/// </summary>
	public enum BrLessonPlanPersonalField
	{
		LessonPlanCode,TeacherCode,GradeID,CourseCode,TeachingMaterialCode,ChapterCode,LessonPlanTitle,LessonPlanDate,LessonPlanKeyWord,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark,Howmanyweeks,howmanyhours,Thowmanyhours,Thecontent,Coutype,Thetchgoal,Thetchanalysis,Focuson,Tfocuson,Teapreparation,Subjectremark
	};
	/// <summary>
	/// BrLessonPlanPersonal 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanPersonal
	{
		bool CreateLessonPlanPersonal(TBrLessonPlanPersonal info);

		TBrLessonPlanPersonalSet ReadLessonPlanPersonal(
			TBrLessonPlanPersonal info,
			TBrLessonPlanPersonalFields fields,
			TBrLessonPlanPersonalOrders orders,
			TCoPageObject page);

		TBrLessonPlanPersonalSet ReadLessonPlanPersonal(string[] codes,
			TBrLessonPlanPersonalFields fields);

		bool UpdateLessonPlanPersonal(
			TBrLessonPlanPersonal info,
			TBrLessonPlanPersonalFields fields);

		bool DeleteLessonPlanPersonal(TBrLessonPlanPersonal info);

		bool DeleteLessonPlanPersonal(string[] codes);
	}
}
