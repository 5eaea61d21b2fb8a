using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DigtalCampus
{
    /// <summary>
    /// <b>功能：</b>数字校园 接口
    /// </summary>
    public interface IBmDigtalCampus
    {
        /// <summary>
        /// <b>功能：</b>创建数字校园 接口
        /// </summary>
        /// <param name="info">数字校园实体类</param>
        bool CreateDigtalCampus(TBrDigtalCampus info);

        /// <summary>
        /// <b>功能：</b>查询数字校园 接口
        /// </summary>
        /// <param name="info">数字校园实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDigtalCampusSet ReadDigtalCampus(TBrDigtalCampus info, TBrDigtalCampusFields fields, TBrDigtalCampusOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询数字校园 接口
        /// </summary>
        TBrDigtalCampusSet ReadDigtalCampus(string[] codes, TBrDigtalCampusFields fields);

        /// <summary>
        /// <b>功能：</b>更新数字校园 接口
        /// </summary>
        /// <param name="info">数字校园实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDigtalCampus(TBrDigtalCampus info, TBrDigtalCampusFields fields);

        /// <summary>
        /// <b>功能：</b>删除数字校园 接口
        /// </summary>
        /// <param name="info">数字校园实体类</param>
        bool DeleteDigtalCampus(TBrDigtalCampus info);

        /// <summary>
        /// <b>功能：</b>批量删除数字校园 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteDigtalCampus(string[] codes);
    }
}
