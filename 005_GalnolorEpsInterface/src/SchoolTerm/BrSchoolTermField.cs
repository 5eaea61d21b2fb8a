#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolTerm
{
    /// <summary>
    /// 教育机构学期信息表-枚举字段
    /// </summary>
    public enum BrSchoolTermField
    {
        /// <summary>
        /// 学期id
        /// </summary>
        SchoolTermId,
        /// <summary>
        /// 学年id
        /// </summary>
        SchoolYearId,
        /// <summary>
        /// 学期序号
        /// </summary>
        SerialNumber,
        /// <summary>
        /// 学期名称
        /// </summary>
        SchoolTermName,
        /// <summary>
        /// 开学日期
        /// </summary>
        StartDate,
        /// <summary>
        /// 结课日期
        /// </summary>
        EndDate,
        /// <summary>
        /// 开工日期
        /// </summary>
        WorkStartDate,
        /// <summary>
        /// 收工日期
        /// </summary>
        WorkEndDate,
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
        /// <summary>
        /// 学期类型
        /// </summary>
        SchoolTermType,
    }
}
