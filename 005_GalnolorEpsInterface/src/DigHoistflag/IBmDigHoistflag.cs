using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.DigHoistflag
{
    /// <summary>
    /// <b>功能：</b>数字校园升旗建置 接口
    /// </summary>
    public interface IBmDigHoistflag
    {
        /// <summary>
        /// <b>功能：</b>创建数字校园升旗建置 接口
        /// </summary>
        /// <param name="info">数字校园升旗建置实体类</param>
        bool CreateDigHoistflag(TBrDigHoistflag info);

        /// <summary>
        /// <b>功能：</b>查询数字校园升旗建置 接口
        /// </summary>
        /// <param name="info">数字校园升旗建置实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDigHoistflagSet ReadDigHoistflag(TBrDigHoistflag info, TBrDigHoistflagFields fields, TBrDigHoistflagOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询数字校园升旗建置 接口
        /// </summary>
        TBrDigHoistflagSet ReadDigHoistflag(string[] codes, TBrDigHoistflagFields fields);

        /// <summary>
        /// <b>功能：</b>更新数字校园升旗建置 接口
        /// </summary>
        /// <param name="info">数字校园升旗建置实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDigHoistflag(TBrDigHoistflag info, TBrDigHoistflagFields fields);

        /// <summary>
        /// <b>功能：</b>删除数字校园升旗建置 接口
        /// </summary>
        /// <param name="info">数字校园升旗建置实体类</param>
        bool DeleteDigHoistflag(TBrDigHoistflag info);

        /// <summary>
        /// <b>功能：</b>批量删除数字校园升旗建置 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteDigHoistflag(string[] codes);
    }
}
