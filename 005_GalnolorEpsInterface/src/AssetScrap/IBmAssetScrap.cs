/*
 * Declares create, read, update and delete calls for asset scrap entries, writes returning bool
 * and reads a TBrAssetScrapSet.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetScrap
{
    /// <summary>
    /// 资产报废
    /// </summary>
    public interface IBmAssetScrap
    {
        bool CreateAssetScrap(TBrAssetScrap info);
        TBrAssetScrapSet ReadAssetScrap(
            TBrAssetScrap info,
            TBrAssetScrapFields fields,
            TBrAssetScrapOrders orders,
            TCoPageObject page);
        TBrAssetScrapSet ReadAssetScrap(
            string[] codes,
            TBrAssetScrapFields fields);
        bool UpdateAssetScrap(
            TBrAssetScrap info,
            TBrAssetScrapFields fields);
        /// <summary>
        /// Delete, like read, has a sample-entry overload and an array-of-codes overload.
        /// </summary>
        bool DeleteAssetScrap(TBrAssetScrap info);
        bool DeleteAssetScrap(string[] codes);
    }

}
