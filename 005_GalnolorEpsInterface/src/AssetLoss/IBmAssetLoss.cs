/*
 * Declares create, read, update and delete calls for asset loss entries, each write returning
 * bool.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetLoss
{
    /// <summary>
    /// 资产报失
    /// </summary>
    public interface IBmAssetLoss
    {
        bool CreateAssetLoss(TBrAssetLoss info);
        TBrAssetLossSet ReadAssetLoss(
            TBrAssetLoss info,
            TBrAssetLossFields fields,
            TBrAssetLossOrders orders,
            TCoPageObject page);
        /// <summary>
        /// Reads by an array of codes, returning the same TBrAssetLossSet type as the paged read
        /// above.
        /// </summary>
        TBrAssetLossSet ReadAssetLoss(
            string[] codes,
            TBrAssetLossFields fields);
        bool UpdateAssetLoss(
            TBrAssetLoss info,
            TBrAssetLossFields fields);
        bool DeleteAssetLoss(TBrAssetLoss info);
        bool DeleteAssetLoss(string[] codes);
    }

}
