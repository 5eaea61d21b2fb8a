/*
 * Names the eleven AreaInfo record fields as explicit ints 0 through 10, with IsDelete last at 10.
 */
namespace Galnolor.EpsInterface.AreaInfo
{
	/// <summary>
	/// AreaInfo数据字段
	/// </summary>
	public enum BrAreaInfoField : int
	{
		AreaCode = 0,
		ParentCode = 1,
		AreaName = 2,
		AreaType = 3,
		IsFail = 4,
		MakeMan = 5,
		MakeTime = 6,
		EditMan = 7,
		EditTime = 8,
		Remark = 9,
		IsDelete = 10,
	}
}
