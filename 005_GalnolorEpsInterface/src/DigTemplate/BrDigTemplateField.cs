/*
 * Declares fifteen members whose int values follow declaration order, from TemplateCode at 0 to
 * Remark at 14.
 */
namespace Galnolor.EpsInterface.DigTemplate
{
    /// <summary>
    /// 数字校园模板表
    /// </summary>
    public enum BrDigTemplateField
    {
		TemplateCode,
		TemplateName,
		TemplateType,
		TemplateContent,
		TemplateFileList,
		TableName,
		SchoolYearCode,
		SchoolTermCode,
		TemplateStatus,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
