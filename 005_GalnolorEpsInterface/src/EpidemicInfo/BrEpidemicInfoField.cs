/*
 * Declares twenty-four members numbered implicitly from EpidemicCode at 0 to Remark at 23.
 */
namespace Galnolor.EpsInterface.EpidemicInfo
{
    /// <summary>
    /// 医务管理_传染病清单
    /// </summary>
    public enum BrEpidemicInfoField
    {
		EpidemicCode,
		DiseaseCode,
		PatientType,
		PatientCode,
		PathogenesisDate,
		PathogenesisSymptom,
		HandleResults,
		HandleHospital,
		ReportStatus,
		UnitType,
		UnitCode,
		ExamineMan,
		ExamineTime,
		/// <summary>
		/// The five Rehabilitation members occupy values 13 to 17, right after ExamineTime at 12.
		/// </summary>
		RehabilitationDate,
		RehabilitationStatus,
		RehabilitationDescribe,
		RehabilitationExamineMan,
		RehabilitationExamineTime,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
