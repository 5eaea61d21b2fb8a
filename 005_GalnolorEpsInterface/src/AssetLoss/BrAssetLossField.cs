/*
 * Lists loss entry field names, among them LossReason, LossCost, LossDate, LossState and Handler;
 * values start at 0 in declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetLoss
{
    /// <summary>
    /// 资产报失
    /// </summary>
    public enum BrAssetLossField

    {

        LossCode,

        CardCode,

        LossReason,

        LossCost,

        LossDate,

        LossState,

        Handler,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
