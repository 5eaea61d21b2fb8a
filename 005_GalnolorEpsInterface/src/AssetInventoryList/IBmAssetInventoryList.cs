/*
 * Declares create, read, update and delete calls for asset inventory list entries, with bool
 * results for create, update and delete.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetInventoryList
{
    /// <summary>
    /// 资产盘点清单
    /// </summary>
    public interface IBmAssetInventoryList
    {
        bool CreateAssetInventoryList(TBrAssetInventoryList info);
        /// <summary>
        /// One read takes a sample entry with fields, orders and a page; the other, below, takes
        /// codes and fields only.
        /// </summary>
        TBrAssetInventoryListSet ReadAssetInventoryList(
            TBrAssetInventoryList info,
            TBrAssetInventoryListFields fields,
            TBrAssetInventoryListOrders orders,
            TCoPageObject page);
        TBrAssetInventoryListSet ReadAssetInventoryList(
            string[] codes,
            TBrAssetInventoryListFields fields);
        bool UpdateAssetInventoryList(
            TBrAssetInventoryList info,
            TBrAssetInventoryListFields fields);
        bool DeleteAssetInventoryList(TBrAssetInventoryList info);
        bool DeleteAssetInventoryList(string[] codes);
    }

}
