/*
 * Sets out the column enum and the create, read, update and delete contract for
 * TBrLessonPlanMember records. Both reads return TBrLessonPlanMemberSet and the other methods
 * return bool.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanMember
{
	/// <summary>
	/// Ten members numbered implicitly: ListCode is 0, MemberStatus 3 and Remark 9.
	/// </summary>
	public enum BrLessonPlanMemberField
	{
		ListCode,LPGroupCode,MemberCode,MemberStatus,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanMember 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanMember
	{
		bool CreateLessonPlanMember(TBrLessonPlanMember info);

		TBrLessonPlanMemberSet ReadLessonPlanMember(
			TBrLessonPlanMember info,
			TBrLessonPlanMemberFields fields,
			TBrLessonPlanMemberOrders orders,
			TCoPageObject page);

		/// <summary>
		/// Selects rows by code strings and a field selection, without ordering or paging.
		/// </summary>
		TBrLessonPlanMemberSet ReadLessonPlanMember(string[] codes,
			TBrLessonPlanMemberFields fields);

		bool UpdateLessonPlanMember(
			TBrLessonPlanMember info,
			TBrLessonPlanMemberFields fields);

		bool DeleteLessonPlanMember(TBrLessonPlanMember info);

		bool DeleteLessonPlanMember(string[] codes);
	}
}
