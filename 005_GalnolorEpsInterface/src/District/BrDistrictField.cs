/*
 * Declares nineteen members numbered implicitly from SerialID at 0 to IsDelete at 18.
 */
namespace Galnolor.EpsInterface.District
{
    /// <summary>
    /// 行政区划表
    /// </summary>
    public enum BrDistrictField
    {
		SerialID,
		DistrictID,
		DistrictName,
		DistrictUpID,
		DistrictUpIDNumber,
		DistrictPath,
		DistrictType,
		DistrictTypeNumber,
		ShortName,
		Spell,
		AreaID,
		PostCode,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
		IsDelete,
    }
}
