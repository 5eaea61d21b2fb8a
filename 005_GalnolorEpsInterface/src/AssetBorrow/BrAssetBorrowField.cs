/*
 * Names the twenty-one AssetBorrow record fields as explicit ints 0 through 20, listing the borrow
 * fields first, then the back fields, then IsFail and the make and edit fields.
 */
namespace Galnolor.EpsInterface.AssetBorrow
{
	/// <summary>
	/// AssetBorrow数据字段
	/// </summary>
	public enum BrAssetBorrowField : int
	{
		BorrowCode = 0,
		CardCode = 1,
		BorrowUnitTypeCode = 2,
		BorrowUnitCode = 3,
		BorrowDepartmentCode = 4,
		BorrowManCode = 5,
		BorrowDate = 6,
		PlanBackDate = 7,
		BorrowType = 8,
		HandlerCode = 9,
		BorrowExplan = 10,
		BackDate = 11,
		BackState = 12,
		BackHandlerCode = 13,
		BackExplan = 14,
		IsFail = 15,
		MakeMan = 16,
		MakeTime = 17,
		EditMan = 18,
		EditTime = 19,
		Remark = 20,
	}
}
