/*
 * Declares create, read, update and delete calls for asset rent entries, each write returning
 * bool.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetRent
{
    /// <summary>
    /// 资产出租信息
    /// </summary>
    public interface IBmAssetRent
    {
        bool CreateAssetRent(TBrAssetRent info);
        TBrAssetRentSet ReadAssetRent(
            TBrAssetRent info,
            TBrAssetRentFields fields,
            TBrAssetRentOrders orders,
            TCoPageObject page);
        TBrAssetRentSet ReadAssetRent(
            string[] codes,
            TBrAssetRentFields fields);
        /// <summary>
        /// Update takes the entry together with a TBrAssetRentFields value, the same type both
        /// reads take.
        /// </summary>
        bool UpdateAssetRent(
            TBrAssetRent info,
            TBrAssetRentFields fields);
        bool DeleteAssetRent(TBrAssetRent info);
        bool DeleteAssetRent(string[] codes);
    }

}
