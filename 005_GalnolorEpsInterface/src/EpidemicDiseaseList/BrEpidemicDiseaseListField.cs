/*
 * Declares nine members numbered implicitly, from ListCode at 0 to Remark at 8.
 */
namespace Galnolor.EpsInterface.EpidemicDiseaseList
{
    /// <summary>
    /// 医务管理_传染病与易发人群关联表
    /// </summary>
    public enum BrEpidemicDiseaseListField
    {
		ListCode,
		DiseaseCode,
		ProneCrowdCode,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
