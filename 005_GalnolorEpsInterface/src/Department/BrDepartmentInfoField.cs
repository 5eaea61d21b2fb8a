/*
 * Declares eighteen members whose int values follow declaration order, from DepartmentCode at 0 to
 * Remark at 17.
 */
namespace Galnolor.EpsInterface.Department
{
    /// <summary>
    /// 部门单位表
    /// </summary>
    public enum BrDepartmentInfoField
    {
		DepartmentCode,
		DepartmentName,
		ParentCode,
		RootCode,
		DepartmentOrder,
		ManagerCode,
		Summary,
		UnitType,
		UnitCode,
		CollegeCode,
		Photo,
		IsDelete,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
