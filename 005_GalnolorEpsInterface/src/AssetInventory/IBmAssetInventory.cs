/*
 * Declares create, read, update and delete calls for asset inventory entries, each taking or
 * returning TBrAssetInventory types.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetInventory
{
    /// <summary>
    /// 资产盘点
    /// </summary>
    public interface IBmAssetInventory
    {
        bool CreateAssetInventory(TBrAssetInventory info);
        TBrAssetInventorySet ReadAssetInventory(
            TBrAssetInventory info,
            TBrAssetInventoryFields fields,
            TBrAssetInventoryOrders orders,
            TCoPageObject page);
        TBrAssetInventorySet ReadAssetInventory(
            string[] codes,
            TBrAssetInventoryFields fields);
        bool UpdateAssetInventory(
            TBrAssetInventory info,
            TBrAssetInventoryFields fields);
        /// <summary>
        /// Deleting works either from a sample entry or from an array of codes, mirroring the two
        /// read overloads.
        /// </summary>
        bool DeleteAssetInventory(TBrAssetInventory info);
        bool DeleteAssetInventory(string[] codes);
    }

}
