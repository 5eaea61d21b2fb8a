/*
 * Declares twenty-three members whose int values follow declaration order, from UnitCode at 0 to
 * IsDelete at 22.
 */
namespace Galnolor.EpsInterface.EducationBureau
{
    /// <summary>
    /// 教育局信息表
    /// </summary>
    public enum BrEducationBureauInfoField
    {
		UnitCode,
		UnitName,
		ShortName,
		EnglishName,
		ProvinceCode,
		CityCode,
		CountyCode,
		ZipCode,
		StaffingNumber,
		Address,
		LinkMan,
		LinkPhone,
		Website,
		Intro,
		IsEntity,
		CheckState,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
		IsDelete,
    }
}
