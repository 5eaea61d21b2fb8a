#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolIndexInfo
{
    /// <summary>
    /// 学校指标填报信息表-枚举字段
    /// </summary>
    public enum BrSchoolIndexInfoField
    {
        /// <summary>
        /// 指标填报码
        /// </summary>
        SchoolIndexCode,
        /// <summary>
        /// 学校码
        /// </summary>
        SchoolCode,
        /// <summary>
        /// 填报状态
        /// </summary>
        CompletionState,
        /// <summary>
        /// 任务码
        /// </summary>
        TaskCode,
        /// <summary>
        /// 填报人
        /// </summary>
        ReportMan,
        /// <summary>
        /// 填报时间
        /// </summary>
        ReportTime,
        /// <summary>
        /// 审核人
        /// </summary>
        AuditMan,
        /// <summary>
        /// 审核时间
        /// </summary>
        AuditTime,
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
