#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SaasServiceApply
{
    /// <summary>
    /// 校园saas平台服务申请表-枚举字段
    /// </summary>
    public enum BrSaasServiceApplyField
    {
        /// <summary>
        /// 申请编码
        /// </summary>
        ApplyCode,
        /// <summary>
        /// 服务码
        /// </summary>
        AppCode,
        /// <summary>
        /// 申请标题
        /// </summary>
        ApplyTitle,
        /// <summary>
        /// 申请人
        /// </summary>
        Proposer,
        /// <summary>
        /// 申请单位
        /// </summary>
        ApplyUnit,
        /// <summary>
        /// 申请时间
        /// </summary>
        ApplyTime,
        /// <summary>
        /// 审核人
        /// </summary>
        ReviewedPerson,
        /// <summary>
        /// 审核时间
        /// </summary>
        ReviewedTime,
        /// <summary>
        /// 申请状态
        /// </summary>
        ApplyStatus,
        /// <summary>
        /// CreatPerson
        /// </summary>
        CreatPerson,
        /// <summary>
        /// CreatTime
        /// </summary>
        CreatTime,
        /// <summary>
        /// AppStatus
        /// </summary>
        AppStatus,
        /// <summary>
        /// Latence
        /// </summary>
        Latence,
        /// <summary>
        /// Result
        /// </summary>
        Result,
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
        /// 是否失效
        /// </summary>
        IsFail,
    }
}
