/*
 * Names the eleven AssetCheckList record fields as explicit ints 0 through 10, from ListCode and
 * CheckCode to Remark.
 */
namespace Galnolor.EpsInterface.AssetCheckList
{
	/// <summary>
	/// AssetCheckList数据字段
	/// </summary>
	public enum BrAssetCheckListField : int
	{
		ListCode = 0,
		CheckCode = 1,
		CardCode = 2,
		ChangeType = 3,
		ChangeModel = 4,
		IsFail = 5,
		MakeMan = 6,
		MakeTime = 7,
		EditMan = 8,
		EditTime = 9,
		Remark = 10,
	}
}
