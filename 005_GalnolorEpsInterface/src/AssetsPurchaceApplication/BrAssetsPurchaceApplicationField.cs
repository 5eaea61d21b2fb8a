/*
 * Lists Purchace application field names, from UnitCode, Topic and ApplicationContent to
 * ApplicationStatus, DisposalResult, AuditMan and AuditTime; values start at 0.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetsPurchaceApplication
{
    public enum BrAssetsPurchaceApplicationField

    {

        ApplicationCode,

        UnitCode,

        UnitType,

        Topic,

        ApplicationContent,

        ApplicationStatus,

        DisposalResult,

        AuditMan,

        AuditTime,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
