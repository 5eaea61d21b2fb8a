using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DigTemplate
{
    /// <summary>
    /// <b>功能：</b>数字校园模板表 接口
    /// </summary>
    public interface IBmDigTemplate
    {
        /// <summary>
        /// <b>功能：</b>创建数字校园模板表 接口
        /// </summary>
        /// <param name="info">数字校园模板表实体类</param>
        bool CreateDigTemplate(TBrDigTemplate info);

        /// <summary>
        /// <b>功能：</b>查询数字校园模板表 接口
        /// </summary>
        /// <param name="info">数字校园模板表实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDigTemplateSet ReadDigTemplate(TBrDigTemplate info, TBrDigTemplateFields fields, TBrDigTemplateOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询数字校园模板表 接口
        /// </summary>
        TBrDigTemplateSet ReadDigTemplate(string[] codes, TBrDigTemplateFields fields);

        /// <summary>
        /// <b>功能：</b>更新数字校园模板表 接口
        /// </summary>
        /// <param name="info">数字校园模板表实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDigTemplate(TBrDigTemplate info, TBrDigTemplateFields fields);

        /// <summary>
        /// <b>功能：</b>删除数字校园模板表 接口
        /// </summary>
        /// <param name="info">数字校园模板表实体类</param>
        bool DeleteDigTemplate(TBrDigTemplate info);

        /// <summary>
        /// <b>功能：</b>批量删除数字校园模板表 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteDigTemplate(string[] codes);
    }
}
