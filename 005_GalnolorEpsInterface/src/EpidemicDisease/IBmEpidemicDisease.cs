using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicDisease
{
    /// <summary>
    /// <b>功能：</b>医务管理_传染病信息表 接口
    /// </summary>
    public interface IBmEpidemicDisease
    {
        /// <summary>
        /// <b>功能：</b>创建医务管理_传染病信息表 接口
        /// </summary>
        /// <param name="info">医务管理_传染病信息表实体类</param>
        bool CreateEpidemicDisease(TBrEpidemicDisease info);

        /// <summary>
        /// <b>功能：</b>查询医务管理_传染病信息表 接口
        /// </summary>
        /// <param name="info">医务管理_传染病信息表实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrEpidemicDiseaseSet ReadEpidemicDisease(TBrEpidemicDisease info, TBrEpidemicDiseaseFields fields, TBrEpidemicDiseaseOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询医务管理_传染病信息表 接口
        /// </summary>
        TBrEpidemicDiseaseSet ReadEpidemicDisease(string[] codes, TBrEpidemicDiseaseFields fields);

        /// <summary>
        /// <b>功能：</b>更新医务管理_传染病信息表 接口
        /// </summary>
        /// <param name="info">医务管理_传染病信息表实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateEpidemicDisease(TBrEpidemicDisease info, TBrEpidemicDiseaseFields fields);

        /// <summary>
        /// <b>功能：</b>删除医务管理_传染病信息表 接口
        /// </summary>
        /// <param name="info">医务管理_传染病信息表实体类</param>
        bool DeleteEpidemicDisease(TBrEpidemicDisease info);

        /// <summary>
        /// <b>功能：</b>批量删除医务管理_传染病信息表 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteEpidemicDisease(string[] codes);
    }
}
