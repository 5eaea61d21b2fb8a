using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CreatAppTemolate
{
    /// <summary>
    /// <b>功能：</b>生成应用包模板类 接口
    /// </summary>
    public interface IBmCreatAppTemolate
    {
        /// <summary>
        /// <b>功能：</b>创建生成应用包模板类 接口
        /// </summary>
        /// <param name="info">生成应用包模板类实体类</param>
        bool CreateCreatAppTemolate(TBrCreatAppTemolate info);

        /// <summary>
        /// <b>功能：</b>查询生成应用包模板类 接口
        /// </summary>
        /// <param name="info">生成应用包模板类实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrCreatAppTemolateSet ReadCreatAppTemolate(TBrCreatAppTemolate info, TBrCreatAppTemolateFields fields, TBrCreatAppTemolateOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询生成应用包模板类 接口
        /// </summary>
        TBrCreatAppTemolateSet ReadCreatAppTemolate(string[] codes, TBrCreatAppTemolateFields fields);

        /// <summary>
        /// <b>功能：</b>更新生成应用包模板类 接口
        /// </summary>
        /// <param name="info">生成应用包模板类实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateCreatAppTemolate(TBrCreatAppTemolate info, TBrCreatAppTemolateFields fields);

        /// <summary>
        /// <b>功能：</b>删除生成应用包模板类 接口
        /// </summary>
        /// <param name="info">生成应用包模板类实体类</param>
        bool DeleteCreatAppTemolate(TBrCreatAppTemolate info);

        /// <summary>
        /// <b>功能：</b>批量删除生成应用包模板类 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteCreatAppTemolate(string[] codes);
    }
}
