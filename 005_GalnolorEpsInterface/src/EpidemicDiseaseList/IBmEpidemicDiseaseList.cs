using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EpidemicDiseaseList
{
    /// <summary>
    /// <b>功能：</b>医务管理_传染病与易发人群关联表 接口
    /// </summary>
    public interface IBmEpidemicDiseaseList
    {
        /// <summary>
        /// <b>功能：</b>创建医务管理_传染病与易发人群关联表 接口
        /// </summary>
        /// <param name="info">医务管理_传染病与易发人群关联表实体类</param>
        bool CreateEpidemicDiseaseList(TBrEpidemicDiseaseList info);

        /// <summary>
        /// <b>功能：</b>查询医务管理_传染病与易发人群关联表 接口
        /// </summary>
        /// <param name="info">医务管理_传染病与易发人群关联表实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrEpidemicDiseaseListSet ReadEpidemicDiseaseList(TBrEpidemicDiseaseList info, TBrEpidemicDiseaseListFields fields, TBrEpidemicDiseaseListOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询医务管理_传染病与易发人群关联表 接口
        /// </summary>
        TBrEpidemicDiseaseListSet ReadEpidemicDiseaseList(string[] codes, TBrEpidemicDiseaseListFields fields);

        /// <summary>
        /// <b>功能：</b>更新医务管理_传染病与易发人群关联表 接口
        /// </summary>
        /// <param name="info">医务管理_传染病与易发人群关联表实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateEpidemicDiseaseList(TBrEpidemicDiseaseList info, TBrEpidemicDiseaseListFields fields);

        /// <summary>
        /// <b>功能：</b>删除医务管理_传染病与易发人群关联表 接口
        /// </summary>
        /// <param name="info">医务管理_传染病与易发人群关联表实体类</param>
        bool DeleteEpidemicDiseaseList(TBrEpidemicDiseaseList info);

        /// <summary>
        /// <b>功能：</b>批量删除医务管理_传染病与易发人群关联表 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteEpidemicDiseaseList(string[] codes);
    }
}
