using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.District
{
    /// <summary>
    /// <b>功能：</b>行政区划表 接口
    /// </summary>
    public interface IBmDistrict
    {
        /// <summary>
        /// <b>功能：</b>创建行政区划表 接口
        /// </summary>
        /// <param name="info">行政区划表实体类</param>
        bool CreateDistrict(TBrDistrict info);

        /// <summary>
        /// <b>功能：</b>查询行政区划表 接口
        /// </summary>
        /// <param name="info">行政区划表实体类</param>
        /// <param name="fields">查询字段</param>
        /// <param name="orders">排序参数</param>
        /// <param name="page">分页参数</param>
        TBrDistrictSet ReadDistrict(TBrDistrict info, TBrDistrictFields fields, TBrDistrictOrders orders, TCoPageObject page);

        /// <summary>
        /// <b>功能：</b>通过主键查询行政区划表 接口
        /// </summary>
        TBrDistrictSet ReadDistrict(int[] codes, TBrDistrictFields fields);

        /// <summary>
        /// <b>功能：</b>更新行政区划表 接口
        /// </summary>
        /// <param name="info">行政区划表实体类</param>
        /// <param name="fields">更新字段</param>
        bool UpdateDistrict(TBrDistrict info, TBrDistrictFields fields);

        /// <summary>
        /// <b>功能：</b>删除行政区划表 接口
        /// </summary>
        /// <param name="info">行政区划表实体类</param>
        bool DeleteDistrict(TBrDistrict info);

        /// <summary>
        /// <b>功能：</b>批量删除行政区划表 接口
        /// </summary>
        /// <param name="codes">主键集合</param>
        bool DeleteDistrict(int[] codes);
    }
}
