/*
 * Lists inventory list entry field names, among them InveCode, CardCode and InveState; values
 * count from 0 in declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetInventoryList
{
    /// <summary>
    /// 资产盘点清单
    /// </summary>
    public enum BrAssetInventoryListField

    {

        ListCode,

        InveCode,

        CardCode,

        InveState,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
