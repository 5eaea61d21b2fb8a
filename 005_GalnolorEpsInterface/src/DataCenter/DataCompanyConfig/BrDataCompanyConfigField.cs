namespace Galnolor.EpsInterface.DataCenter.DataCompanyConfig
{
    /// <summary>
    /// ju_data_company_config (企业配置)
    /// </summary>
    public enum BrDataCompanyConfigField
    {
		/// <summary>
		/// Only two members: UnitCode is 0 and UnitName is 1.
		/// </summary>
		UnitCode,
		UnitName,
    }
}
