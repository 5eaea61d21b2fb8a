#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolDistrict
{
    /// <summary>
    /// 学校招生信息表-枚举字段
    /// </summary>
    public enum BrSchoolDistrictField
    {
        /// <summary>
        /// 招生code
        /// </summary>
        DistrictCode,
        /// <summary>
        /// 学区名称
        /// </summary>
        DistrictName,
        /// <summary>
        /// 招生学期
        /// </summary>
        TermCode,
        /// <summary>
        /// 机构编码
        /// </summary>
        SchoolCode,
        /// <summary>
        /// 招生信息
        /// </summary>
        DistrictInformation,
        /// <summary>
        /// 是否失效
        /// </summary>
        IsFail,
        /// <summary>
        /// 创建人及索引码
        /// </summary>
        MakeMan,
        /// <summary>
        /// 创建时间
        /// </summary>
        MakeTime,
        /// <summary>
        /// 编辑人及索引码
        /// </summary>
        EditMan,
        /// <summary>
        /// 编辑时间
        /// </summary>
        EditTime,
        /// <summary>
        /// 备注
        /// </summary>
        Remark,
    }
}
