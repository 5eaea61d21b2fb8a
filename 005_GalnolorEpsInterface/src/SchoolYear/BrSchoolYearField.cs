#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolYear
{
    /// <summary>
    /// 教育机构学年信息表-枚举字段
    /// </summary>
    public enum BrSchoolYearField
    {
        /// <summary>
        /// 学年id
        /// </summary>
        SchoolYearId,
        /// <summary>
        /// 学年名称
        /// </summary>
        SchoolYearName,
        /// <summary>
        /// 学年
        /// </summary>
        SchoolYear,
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
        /// <summary>
        /// 是否删除
        /// </summary>
        IsDelete,
    }
}
