/*
 * Declares thirteen members numbered implicitly from 0, so TemplateCode is 0 and Remark is 12.
 */
namespace Galnolor.EpsInterface.CreatAppTemolate
{
    /// <summary>
    /// 生成应用包模板类
    /// </summary>
    public enum BrCreatAppTemolateField
    {
		TemplateCode,
		AppCode,
		EdunetIp,
		IntranetIp,
		TablePackage,
		ViewPackage,
		StoragePackage,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
