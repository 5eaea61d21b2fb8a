using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DataCenter.DataAppSiteConfig
{
    /// <summary>
    /// <b>功能：</b>应用站点配置接口
    /// </summary>
    public interface IBmDataAppSiteConfig
    {
        /// <summary>
        /// <b>功能：</b>创建应用站点配置
        /// </summary>
        /// <param name="info">应用站点配置实体类</param>
        bool CreateDataAppSiteConfig(TBrDataAppSiteConfig info);

        /// <summary>
        /// <b>功能：</b>查询应用站点配置
        /// </summary>
        /// <param name="info">应用站点配置实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDataAppSiteConfigSet ReadDataAppSiteConfig(TBrDataAppSiteConfig info, TBrDataAppSiteConfigFields fields, TBrDataAppSiteConfigOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询应用站点配置
        /// </summary>
        TBrDataAppSiteConfigSet ReadDataAppSiteConfig(string[] codes, TBrDataAppSiteConfigFields fields);

        /// <summary>
        /// <b>功能：</b>更新应用站点配置
        /// </summary>
        /// <param name="info">应用站点配置实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDataAppSiteConfig(TBrDataAppSiteConfig info, TBrDataAppSiteConfigFields fields);

        /// <summary>
        /// <b>功能：</b>删除应用站点配置
        /// </summary>
        /// <param name="info">应用站点配置实体类</param>
        bool DeleteDataAppSiteConfig(TBrDataAppSiteConfig info);

        /// <summary>
        /// <b>功能：</b>批量删除应用站点配置
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteDataAppSiteConfig(string[] codes);
    }
}
