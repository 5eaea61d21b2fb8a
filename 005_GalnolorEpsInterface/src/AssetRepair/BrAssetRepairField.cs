/*
 * Lists repair entry field names, from CardCode and LossCode through RepairDate, PlanEndDate,
 * RepairMoney and RepairState to CheckManCode, CheckDate and CheckInfo; values start at 0 in
 * declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetRepair
{
    /// <summary>
    /// 资产维修
    /// </summary>
    public enum BrAssetRepairField

    {

        RepairCode,

        CardCode,

        LossCode,

        LossUnit,

        HandlerCode,

        RepairDate,

        PlanEndDate,

        FaulTreason,

        RepairMoney,

        RepairContent,

        RepairState,

        RepairReasonCode,

        EndDate,

        CheckManCode,

        CheckDate,

        CheckInfo,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
