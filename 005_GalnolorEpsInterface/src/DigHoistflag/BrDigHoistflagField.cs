/*
 * Declares sixteen members numbered implicitly from 0 (HoistflagCode).
 */
namespace Galnolor.EpsInterface.DigHoistflag
{
    /// <summary>
    /// 数字校园升旗建置
    /// </summary>
    public enum BrDigHoistflagField
    {
		HoistflagCode,
		SchoolYearCode,
		SchoolTermCode,
		TemplateCode,
		Content,
		InfoType,
		HoistflagDate,
		Title,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
		/// <summary>
		/// ExecuteStatus and EducationAim come after Remark and take values 14 and 15.
		/// </summary>
		ExecuteStatus,
		EducationAim,
    }
}
