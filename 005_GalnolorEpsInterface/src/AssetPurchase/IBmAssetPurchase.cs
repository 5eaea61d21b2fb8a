/*
 * Declares create, read, update and delete calls for asset purchase entries.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetPurchase
{
    /// <summary>
    /// 资产采购
    /// </summary>
    public interface IBmAssetPurchase
    {
        bool CreateAssetPurchase(TBrAssetPurchase info);
        /// <summary>
        /// The first read takes a sample entry, fields, orders and a TCoPageObject page, while the
        /// second takes an array of codes with fields.
        /// </summary>
        TBrAssetPurchaseSet ReadAssetPurchase(
            TBrAssetPurchase info,
            TBrAssetPurchaseFields fields,
            TBrAssetPurchaseOrders orders,
            TCoPageObject page);
        TBrAssetPurchaseSet ReadAssetPurchase(
            string[] codes,
            TBrAssetPurchaseFields fields);
        bool UpdateAssetPurchase(
            TBrAssetPurchase info,
            TBrAssetPurchaseFields fields);
        bool DeleteAssetPurchase(TBrAssetPurchase info);
        bool DeleteAssetPurchase(string[] codes);
    }

}
