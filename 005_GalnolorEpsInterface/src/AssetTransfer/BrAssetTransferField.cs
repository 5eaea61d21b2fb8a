/*
 * Lists transfer entry field names, pairing the Out and In unit type and unit codes with
 * HandlerCode, InManCode, TransferDate and TransferReason; values count from 0 in declaration
 * order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetTransfer
{
    /// <summary>
    /// 资产调拨
    /// </summary>
    public enum BrAssetTransferField

    {

        TransferCode,

        CardCode,

        OutUnitTypeCode,

        OutUnitCode,

        HandlerCode,

        InUnitTypeCode,

        InUnitCode,

        InManCode,

        TransferDate,

        TransferReason,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
