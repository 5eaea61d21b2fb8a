/*
 * Declares nineteen members with implicit int values from 0 (SiteCode) to 18 (IsSaas).
 */
namespace Galnolor.EpsInterface.DataCenter.DataAppSiteConfig
{
    /// <summary>
    /// 应用站点配置类
    /// </summary>
    public enum BrDataAppSiteConfigField
    {
		SiteCode,
		UnitCode,
		ClassCode,
		AppCode,
		SiteName,
		SiteAddr,
		WspAth,
		SiteState,
		ConStr,
		EducationNetworkIP,
		IntranetIP,
		MakeMan,
		MakeTime,
		EditMan,
		EditTime,
		Remark,
		/// <summary>
		/// Appending after IsSaas keeps earlier values unchanged, while inserting here renumbers
		/// the members below.
		/// </summary>
		IsDelete,
		SiteProperty,
		IsSaas,
    }
}
