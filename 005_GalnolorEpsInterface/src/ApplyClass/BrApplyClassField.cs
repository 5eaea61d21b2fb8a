/*
 * Names the twelve ApplyClass record fields as explicit ints 0 through 11, including
 * RootClassCode, ParentClassCode and OrderNumber.
 */
namespace Galnolor.EpsInterface.ApplyClass
{
	/// <summary>
	/// ApplyClass数据字段
	/// </summary>
	public enum BrApplyClassField : int
	{
		ClassCode = 0,
		ClassName = 1,
		RootClassCode = 2,
		ParentClassCode = 3,
		OrderNumber = 4,
		IsDelete = 5,
		IsFail = 6,
		MakeMan = 7,
		MakeTime = 8,
		EditMan = 9,
		EditTime = 10,
		Remark = 11,
	}
}
