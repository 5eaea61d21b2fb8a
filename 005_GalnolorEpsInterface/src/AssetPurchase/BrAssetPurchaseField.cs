/*
 * Lists purchase entry field names from PurCode and ContractCode to Supplier, People and Tel;
 * values count from 0 in declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetPurchase
{
    /// <summary>
    /// 资产采购
    /// </summary>
    public enum BrAssetPurchaseField

    {

        PurCode,

        PurName,

        ContractCode,

        PurTime,

        Supplier,

        People,

        Tel,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
