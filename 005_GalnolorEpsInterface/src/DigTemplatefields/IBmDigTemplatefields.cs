using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DigTemplatefields
{
    /// <summary>
    /// <b>功能：</b>数字校园模板字段表 接口
    /// </summary>
    public interface IBmDigTemplatefields
    {
        /// <summary>
        /// <b>功能：</b>创建数字校园模板字段表 接口
        /// </summary>
        /// <param name="info">数字校园模板字段表实体类</param>
        bool CreateDigTemplatefields(TBrDigTemplatefields info);

        /// <summary>
        /// <b>功能：</b>查询数字校园模板字段表 接口
        /// </summary>
        /// <param name="info">数字校园模板字段表实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDigTemplatefieldsSet ReadDigTemplatefields(TBrDigTemplatefields info, TBrDigTemplatefieldsFields fields, TBrDigTemplatefieldsOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询数字校园模板字段表 接口
        /// </summary>
        TBrDigTemplatefieldsSet ReadDigTemplatefields(string[] codes, TBrDigTemplatefieldsFields fields);

        /// <summary>
        /// <b>功能：</b>更新数字校园模板字段表 接口
        /// </summary>
        /// <param name="info">数字校园模板字段表实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDigTemplatefields(TBrDigTemplatefields info, TBrDigTemplatefieldsFields fields);

        /// <summary>
        /// <b>功能：</b>删除数字校园模板字段表 接口
        /// </summary>
        /// <param name="info">数字校园模板字段表实体类</param>
        bool DeleteDigTemplatefields(TBrDigTemplatefields info);

        /// <summary>
        /// <b>功能：</b>批量删除数字校园模板字段表 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteDigTemplatefields(string[] codes);
    }
}
