/*
 * Declares the column enum and six-method contract for TBrLessonPlanOnlineTeacher records. Reads
 * and deletes each come as a pair, one taking a record instance and one taking a string[] of
 * codes.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanOnlineTeacher
{
	/// <summary>
	/// No member sets its own value, so OnlineCode is 0, OnlineTime 3 and Remark 9.
	/// </summary>
	public enum BrLessonPlanOnlineTeacherField
	{
		OnlineCode,TeacherCode,LessonPlanCode,OnlineTime,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanOnlineTeacher 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanOnlineTeacher
	{
		bool CreateLessonPlanOnlineTeacher(TBrLessonPlanOnlineTeacher info);

		TBrLessonPlanOnlineTeacherSet ReadLessonPlanOnlineTeacher(
			TBrLessonPlanOnlineTeacher info,
			TBrLessonPlanOnlineTeacherFields fields,
			TBrLessonPlanOnlineTeacherOrders orders,
			TCoPageObject page);

		TBrLessonPlanOnlineTeacherSet ReadLessonPlanOnlineTeacher(string[] codes,
			TBrLessonPlanOnlineTeacherFields fields);

		bool UpdateLessonPlanOnlineTeacher(
			TBrLessonPlanOnlineTeacher info,
			TBrLessonPlanOnlineTeacherFields fields);

		bool DeleteLessonPlanOnlineTeacher(TBrLessonPlanOnlineTeacher info);

		bool DeleteLessonPlanOnlineTeacher(string[] codes);
	}
}
