/*
 * Declares thirteen members numbered implicitly, from ListCode at 0 to Remark at 12.
 */
namespace Galnolor.EpsInterface.Department
{
    /// <summary>
    /// 部门成员表
    /// </summary>
    public enum BrDepartmentMemberField
    {
		ListCode,
		DepartmentCode,
		MemberOrder,
		MemberCode,
		IsMain,
		IsOfficial,
		IsDelete,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
