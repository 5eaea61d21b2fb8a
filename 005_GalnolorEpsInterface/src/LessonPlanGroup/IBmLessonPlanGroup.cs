/*
 * Declares the column enum and six-method contract for TBrLessonPlanGroup records. The read
 * overloads differ in how rows are chosen: one takes a filled record with ordering and paging, the
 * other a plain array of codes.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanGroup
{
	/// <summary>
	/// With 19 implicitly numbered members, LPGroupCode is 0, IsFail 13 and Remark 18.
	/// </summary>
	public enum BrLessonPlanGroupField
	{
		LPGroupCode,LPGroupName,GradeID,SchoolYearCode,SubjectCode,LeaderCode,LPType,GroupProperty,Summary,UnitType,UnitCode,CollegeCode,Photo,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanGroup 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanGroup
	{
		bool CreateLessonPlanGroup(TBrLessonPlanGroup info);

		TBrLessonPlanGroupSet ReadLessonPlanGroup(
			TBrLessonPlanGroup info,
			TBrLessonPlanGroupFields fields,
			TBrLessonPlanGroupOrders orders,
			TCoPageObject page);

		TBrLessonPlanGroupSet ReadLessonPlanGroup(string[] codes,
			TBrLessonPlanGroupFields fields);

		bool UpdateLessonPlanGroup(
			TBrLessonPlanGroup info,
			TBrLessonPlanGroupFields fields);

		bool DeleteLessonPlanGroup(TBrLessonPlanGroup info);

		bool DeleteLessonPlanGroup(string[] codes);
	}
}
