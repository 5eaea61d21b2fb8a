/*
 * Declares fifteen members numbered implicitly from FieldCode at 0 to Remark at 14; fieldDefaults
 * is 6.
 */
namespace Galnolor.EpsInterface.DigTemplatefields
{
    /// <summary>
    /// 数字校园模板字段表
    /// </summary>
    public enum BrDigTemplatefieldsField
    {
		FieldCode,
		TemplateCode,
		FieldShowName,
		FieldDateName,
		FieldType,
		FieldLength,
		fieldDefaults,
		CtrlType,
		Flag,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
