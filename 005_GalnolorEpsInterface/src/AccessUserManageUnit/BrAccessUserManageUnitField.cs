/*
 * Names the eleven AccessUserManageUnit record fields, each given an explicit int value from 0
 * through 10 in order.
 */
namespace Galnolor.EpsInterface.AccessUserManageUnit
{
	/// <summary>
	/// AccessUserManageUnit数据字段
	/// </summary>
	public enum BrAccessUserManageUnitField : int
	{
		ManageCode = 0,
		UnitCode = 1,
		UnitType = 2,
		UserCode = 3,
		IsFail = 4,
		IsDelete = 5,
		MakeMan = 6,
		MakeTime = 7,
		EditMan = 8,
		EditTime = 9,
		Remark = 10,
	}
}
