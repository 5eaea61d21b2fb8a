/*
 * Declares fourteen members numbered implicitly from 0, so AppCode is 0 and Remark is 13.
 */
namespace Galnolor.EpsInterface.DataCenter.DataAppSysConfig
{
    /// <summary>
    /// 应用系统配置类
    /// </summary>
    public enum BrDataAppSysConfigField
    {
		AppCode,
		AppName,
		IsSaas,
		SupplierCode,
		IsThirdParty,
		DatabaseType,
		Describtion,
		IsDelete,
		IsFail,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
    }
}
