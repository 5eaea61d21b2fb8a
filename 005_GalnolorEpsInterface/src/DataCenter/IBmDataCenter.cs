using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

using Galnolor.EpsInterface.DataCenter.DataCompanyConfig;
using Galnolor.EpsInterface.DataCenter.DataAppSysConfig;
using Galnolor.EpsInterface.DataCenter.DataAppSiteConfig;
using Galnolor.EpsInterface.DataCenter.DataHostConfig;
using Galnolor.EpsInterface.DataCenter.DataIPConfig;

namespace Galnolor.EpsInterface.DataCenter
{
    /// <summary>
    /// <b>功能：</b>数据中心接口
    /// </summary>
    public interface IBmDataCenter
    {
        #region 企业配置

        /// <summary>
        /// <b>功能：</b>创建企业配置
        /// </summary>
        /// <param name="info">企业配置实体类</param>
        bool CreateDataCompanyConfig(TBrDataCompanyConfig info);

        /// <summary>
        /// <b>功能：</b>查询企业配置
        /// </summary>
        /// <param name="info">企业配置实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDataCompanyConfigSet ReadDataCompanyConfig(TBrDataCompanyConfig info, TBrDataCompanyConfigFields fields, TBrDataCompanyConfigOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>更新企业配置
        /// </summary>
        /// <param name="info">企业配置实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDataCompanyConfig(TBrDataCompanyConfig info, TBrDataCompanyConfigFields fields);

        /// <summary>
        /// <b>功能：</b>删除企业配置
        /// </summary>
        /// <param name="info">企业配置实体类</param>
        bool DeleteDataCompanyConfig(TBrDataCompanyConfig info);
        #endregion

        #region 应用系统配置

        /// <summary>
        /// <b>功能：</b>创建应用系统配置
        /// </summary>
        /// <param name="info">应用系统配置实体类</param>
        bool CreateDataAppSysConfig(TBrDataAppSysConfig info);

        /// <summary>
        /// <b>功能：</b>查询应用系统配置
        /// </summary>
        /// <param name="info">应用系统配置实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDataAppSysConfigSet ReadDataAppSysConfig(TBrDataAppSysConfig info, TBrDataAppSysConfigFields fields, TBrDataAppSysConfigOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>更新应用系统配置
        /// </summary>
        /// <param name="info">应用系统配置实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDataAppSysConfig(TBrDataAppSysConfig info, TBrDataAppSysConfigFields fields);

        /// <summary>
        /// <b>功能：</b>删除应用系统配置
        /// </summary>
        /// <param name="info">应用系统配置实体类</param>
        bool DeleteDataAppSysConfig(TBrDataAppSysConfig info);
        #endregion

        #region 应用站点配置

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
        #endregion

        #region 客户端配置

        /// <summary>
        /// <b>功能：</b>创建客户端配置
        /// </summary>
        /// <param name="info">客户端配置实体类</param>
        bool CreateDataHostConfig(TBrDataHostConfig info);

        /// <summary>
        /// <b>功能：</b>查询客户端配置
        /// </summary>
        /// <param name="info">客户端配置实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDataHostConfigSet ReadDataHostConfig(TBrDataHostConfig info, TBrDataHostConfigFields fields, TBrDataHostConfigOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>更新客户端配置
        /// </summary>
        /// <param name="info">客户端配置实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDataHostConfig(TBrDataHostConfig info, TBrDataHostConfigFields fields);

        /// <summary>
        /// <b>功能：</b>删除客户端配置
        /// </summary>
        /// <param name="info">客户端配置实体类</param>
        bool DeleteDataHostConfig(TBrDataHostConfig info);
        #endregion

        #region 客户端IP配置

        /// <summary>
        /// <b>功能：</b>创建客户端IP配置
        /// </summary>
        /// <param name="info">客户端IP配置实体类</param>
        bool CreateDataIPConfig(TBrDataIPConfig info);

        /// <summary>
        /// <b>功能：</b>查询客户端IP配置
        /// </summary>
        /// <param name="info">客户端IP配置实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDataIPConfigSet ReadDataIPConfig(TBrDataIPConfig info, TBrDataIPConfigFields fields, TBrDataIPConfigOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>更新客户端IP配置
        /// </summary>
        /// <param name="info">客户端IP配置实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDataIPConfig(TBrDataIPConfig info, TBrDataIPConfigFields fields);

        /// <summary>
        /// <b>功能：</b>删除客户端IP配置
        /// </summary>
        /// <param name="info">客户端IP配置实体类</param>
        bool DeleteDataIPConfig(TBrDataIPConfig info);
        #endregion
    }
}
