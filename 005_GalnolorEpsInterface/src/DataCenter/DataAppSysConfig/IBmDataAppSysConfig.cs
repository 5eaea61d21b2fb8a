using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DataCenter.DataAppSysConfig
{
    /// <summary>
    /// <b>功能：</b>应用系统配置接口
    /// </summary>
    public interface IBmDataAppSysConfig
    {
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
        /// <b>功能：</b>通过主键查询应用系统配置
        /// </summary>
        TBrDataAppSysConfigSet ReadDataAppSysConfig(string[] codes, TBrDataAppSysConfigFields fields);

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

        /// <summary>
        /// <b>功能：</b>批量删除应用系统配置
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteDataAppSysConfig(string[] codes);
    }
}
