/*
 * Lists upgrade entry field names, holding old and new values side by side as OldNumber,
 * NewNumber, OldModel and NewModel, plus SchoolYear and SchoolTerm; values start at 0.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetUpgrade
{
    /// <summary>
    /// 资产升级
    /// </summary>
    public enum BrAssetUpgradeField

    {

        UpgradeCode,

        CardCode,

        ConfigClassCode,

        ConfigTypeCode,

        OldNumber,

        NewNumber,

        OldModel,

        NewModel,

        HandlerCode,

        UpgradeDate,

        SchoolYear,

        SchoolTerm,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
