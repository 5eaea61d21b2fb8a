#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolCounterparts
{
    /// <summary>
    /// 学校对口学校信息表-枚举字段
    /// </summary>
    public enum BrSchoolCounterpartsField
    {
        /// <summary>
        /// 对口学校索引
        /// </summary>
        CounterpartsCode,
        /// <summary>
        /// 机构索引
        /// </summary>
        UnitCode,
        /// <summary>
        /// 学校索引码
        /// </summary>
        SchoolCode,
        /// <summary>
        /// 是否失效
        /// </summary>
        IsFail,
        /// <summary>
        /// 是否删除
        /// </summary>
        IsDelete,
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
