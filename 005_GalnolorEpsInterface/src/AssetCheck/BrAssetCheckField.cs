/*
 * Names the fourteen AssetCheck record fields as explicit ints 0 through 13; member names such as
 * UnintTypeCode and ShoolYearId are spelled exactly as callers must use them.
 */
namespace Galnolor.EpsInterface.AssetCheck
{
	/// <summary>
	/// AssetCheck数据字段
	/// </summary>
	public enum BrAssetCheckField : int
	{
		CheckCode = 0,
		UnintTypeCode = 1,
		UnitCode = 2,
		ShoolYearId = 3,
		SchoolTermId = 4,
		HandlerCode = 5,
		CheckDate = 6,
		CheckExplain = 7,
		IsFail = 8,
		MakeMan = 9,
		MakeTime = 10,
		EditMan = 11,
		EditTime = 12,
		Remark = 13,
	}
}
