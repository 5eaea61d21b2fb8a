/*
 * Declares twenty-seven members numbered implicitly from DiseaseCode at 0 to Remark at 26.
 */
namespace Galnolor.EpsInterface.EpidemicDisease
{
    /// <summary>
    /// 医务管理_传染病信息表
    /// </summary>
    public enum BrEpidemicDiseaseField
    {
		DiseaseCode,
		DiseaseName,
		DiseaseAnotherName,
		DiseaseTypeCode,
		Keywords,
		/// <summary>
		/// ProneMonth1 to ProneMonth12 hold values 5 to 16: month n is n + 4, so ProneMonth3 is 7.
		/// </summary>
		ProneMonth1,
		ProneMonth2,
		ProneMonth3,
		ProneMonth4,
		ProneMonth5,
		ProneMonth6,
		ProneMonth7,
		ProneMonth8,
		ProneMonth9,
		ProneMonth10,
		ProneMonth11,
		ProneMonth12,
		DiseaseSymptom,
		Precautionary,
		Treatment,
		Emergency,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
