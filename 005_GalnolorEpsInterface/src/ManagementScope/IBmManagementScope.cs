/*
 * Declares the column enum and six-method contract for TBrManagementScope records. Reads return
 * TBrManagementScopeSet, and create, update and both deletes return bool.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ManagementScope
{
	/// <summary>
	/// Under implicit numbering, ListID is 0, ManagementLevel 6 and Remark 12.
	/// </summary>
	public enum BrManagementScopeField
	{
		ListID,TeacherCode,SubjectCode,TermCode,GradeCode,SchoolCode,ManagementLevel,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrManagementScope 表的业务模型方法
	/// </summary>
	public interface IBmManagementScope
	{
		bool CreateManagementScope(TBrManagementScope info);

		TBrManagementScopeSet ReadManagementScope(
			TBrManagementScope info,
			TBrManagementScopeFields fields,
			TBrManagementScopeOrders orders,
			TCoPageObject page);

		TBrManagementScopeSet ReadManagementScope(string[] codes,
			TBrManagementScopeFields fields);

		bool UpdateManagementScope(
			TBrManagementScope info,
			TBrManagementScopeFields fields);

		bool DeleteManagementScope(TBrManagementScope info);

		bool DeleteManagementScope(string[] codes);
	}
}
