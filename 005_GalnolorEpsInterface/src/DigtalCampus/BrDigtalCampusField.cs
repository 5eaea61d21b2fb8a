/*
 * Declares seventeen members numbered implicitly from DigCampusCode at 0 to Remarks at 16.
 */
namespace Galnolor.EpsInterface.DigtalCampus
{
    /// <summary>
    /// 数字校园
    /// </summary>
    public enum BrDigtalCampusField
    {
		DigCampusCode,
		KeyWord,
		DepartmentCode,
		Title,
		TypeCode,
		UploadTime,
		TermCode,
		SchoolYearCode,
		ContentRelationCode,
		AdjunctRelationCode,
		SeriaNumber,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remarks,
    }
}
