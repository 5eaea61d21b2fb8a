/*
 * Declares thirteen members numbered implicitly, from InfoCode at 0 to Remark at 12.
 */
namespace Galnolor.EpsInterface.DigTeacherHandbook
{
    /// <summary>
    /// 数字校园班主任手册
    /// </summary>
    public enum BrDigTeacherHandbookField
    {
		InfoCode,
		SchoolYearCode,
		SchoolTermCode,
		TemplateCode,
		Content,
		InfoType,
		ClassCode,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
