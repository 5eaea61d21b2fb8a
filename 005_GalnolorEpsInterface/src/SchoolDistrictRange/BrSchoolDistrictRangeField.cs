#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolDistrictRange
{
    /// <summary>
    /// 学校招生范围表-枚举字段
    /// </summary>
    public enum BrSchoolDistrictRangeField
    {
        /// <summary>
        /// 范围code
        /// </summary>
        RangeCode,
        /// <summary>
        /// 招生码
        /// </summary>
        DistrictCode,
        /// <summary>
        /// 招生范围
        /// </summary>
        DistrictRange,
        /// <summary>
        /// 范围信息
        /// </summary>
        RangeInformation,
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
