using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.EducationBureau
{
    /// <summary>
    /// <b>功能：</b>教育局信息表 接口
    /// </summary>
    public interface IBmEducationBureau
    {
        /// <summary>
        /// <b>功能：</b>创建教育局信息 接口
        /// </summary>
        /// <param name="info">教育局信息实体类</param>
        bool CreateEducationBureauInfo(TBrEducationBureauInfo info);

        /// <summary>
        /// <b>功能：</b>查询教育局信息 接口
        /// </summary>
        /// <param name="info">教育局信息实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrEducationBureauInfoSet ReadEducationBureauInfo(TBrEducationBureauInfo info, TBrEducationBureauInfoFields fields, TBrEducationBureauInfoOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询教育局信息 接口
        /// </summary>
        TBrEducationBureauInfoSet ReadEducationBureauInfo(string[] codes, TBrEducationBureauInfoFields fields);

        /// <summary>
        /// <b>功能：</b>更新教育局信息 接口
        /// </summary>
        /// <param name="info">教育局信息实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateEducationBureauInfo(TBrEducationBureauInfo info, TBrEducationBureauInfoFields fields);

        /// <summary>
        /// <b>功能：</b>删除教育局信息 接口
        /// </summary>
        /// <param name="info">教育局信息实体类</param>
        bool DeleteEducationBureauInfo(TBrEducationBureauInfo info);

        /// <summary>
        /// <b>功能：</b>批量删除教育局信息 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteEducationBureauInfo(string[] codes);
    }
}
