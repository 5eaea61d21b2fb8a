using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicInfo
{
    /// <summary>
    /// <b>功能：</b>医务管理_传染病清单 接口
    /// </summary>
    public interface IBmEpidemicInfo
    {
        /// <summary>
        /// <b>功能：</b>创建医务管理_传染病清单 接口
        /// </summary>
        /// <param name="info">医务管理_传染病清单实体类</param>
        bool CreateEpidemicInfo(TBrEpidemicInfo info);

        /// <summary>
        /// <b>功能：</b>查询医务管理_传染病清单 接口
        /// </summary>
        /// <param name="info">医务管理_传染病清单实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrEpidemicInfoSet ReadEpidemicInfo(TBrEpidemicInfo info, TBrEpidemicInfoFields fields, TBrEpidemicInfoOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询医务管理_传染病清单 接口
        /// </summary>
        TBrEpidemicInfoSet ReadEpidemicInfo(string[] codes, TBrEpidemicInfoFields fields);

        /// <summary>
        /// <b>功能：</b>更新医务管理_传染病清单 接口
        /// </summary>
        /// <param name="info">医务管理_传染病清单实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateEpidemicInfo(TBrEpidemicInfo info, TBrEpidemicInfoFields fields);

        /// <summary>
        /// <b>功能：</b>删除医务管理_传染病清单 接口
        /// </summary>
        /// <param name="info">医务管理_传染病清单实体类</param>
        bool DeleteEpidemicInfo(TBrEpidemicInfo info);

        /// <summary>
        /// <b>功能：</b>批量删除医务管理_传染病清单 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteEpidemicInfo(string[] codes);
    }
}
