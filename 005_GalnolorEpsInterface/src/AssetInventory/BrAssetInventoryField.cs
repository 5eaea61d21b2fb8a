/*
 * Lists inventory entry field names such as ShoolYearId, SchoolTermId, InterState and HandlerCode;
 * members get implicit values from 0 in declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetInventory
{
    /// <summary>
    /// 资产盘点
    /// </summary>
    public enum BrAssetInventoryField

    {

        InveCode,

        UnitTypeCode,

        UnitCode,

        ShoolYearId,

        SchoolTermId,

        InterState,

        HandlerCode,

        InveDate,

        InveContent,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
