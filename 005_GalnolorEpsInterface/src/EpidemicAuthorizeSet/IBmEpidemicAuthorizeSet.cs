using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicAuthorizeSet
{
    /// <summary>
    /// <b>功能：</b>医务管理_设置授权可上报范围与权限 接口
    /// </summary>
    public interface IBmEpidemicAuthorizeSet
    {
        /// <summary>
        /// <b>功能：</b>创建医务管理_设置授权可上报范围与权限 接口
        /// </summary>
        /// <param name="info">医务管理_设置授权可上报范围与权限实体类</param>
        bool CreateEpidemicAuthorizeSet(TBrEpidemicAuthorizeSet info);

        /// <summary>
        /// <b>功能：</b>查询医务管理_设置授权可上报范围与权限 接口
        /// </summary>
        /// <param name="info">医务管理_设置授权可上报范围与权限实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrEpidemicAuthorizeSetSet ReadEpidemicAuthorizeSet(TBrEpidemicAuthorizeSet info, TBrEpidemicAuthorizeSetFields fields, TBrEpidemicAuthorizeSetOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询医务管理_设置授权可上报范围与权限 接口
        /// </summary>
        TBrEpidemicAuthorizeSetSet ReadEpidemicAuthorizeSet(string[] codes, TBrEpidemicAuthorizeSetFields fields);

        /// <summary>
        /// <b>功能：</b>更新医务管理_设置授权可上报范围与权限 接口
        /// </summary>
        /// <param name="info">医务管理_设置授权可上报范围与权限实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateEpidemicAuthorizeSet(TBrEpidemicAuthorizeSet info, TBrEpidemicAuthorizeSetFields fields);

        /// <summary>
        /// <b>功能：</b>删除医务管理_设置授权可上报范围与权限 接口
        /// </summary>
        /// <param name="info">医务管理_设置授权可上报范围与权限实体类</param>
        bool DeleteEpidemicAuthorizeSet(TBrEpidemicAuthorizeSet info);

        /// <summary>
        /// <b>功能：</b>批量删除医务管理_设置授权可上报范围与权限 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteEpidemicAuthorizeSet(string[] codes);
    }
}
