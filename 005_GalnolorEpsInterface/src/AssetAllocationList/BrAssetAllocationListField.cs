/*
 * Names the thirteen AssetAllocationList record fields as explicit ints 0 through 12; unlike
 * several sibling enums, it has no IsDelete member.
 */
namespace Galnolor.EpsInterface.AssetAllocationList
{
	/// <summary>
	/// AssetAllocationList数据字段
	/// </summary>
	public enum BrAssetAllocationListField : int
	{
		ListCode = 0,
		UnitTypeCode = 1,
		UnitCode = 2,
		AssetsTypeCode = 3,
		ParentClassCode = 4,
		ClassCode = 5,
		ConfigNumber = 6,
		IsFail = 7,
		MakeMan = 8,
		MakeTime = 9,
		EditMan = 10,
		EditTime = 11,
		Remark = 12,
	}
}
