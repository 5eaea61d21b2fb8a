/*
 * Declares create, read, update and delete calls for asset Waring entries, each write returning
 * bool.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetWaring
{
    /// <summary>
    /// 资产预警
    /// </summary>
    public interface IBmAssetWaring
    {
        bool CreateAssetWaring(TBrAssetWaring info);
        TBrAssetWaringSet ReadAssetWaring(
            TBrAssetWaring info,
            TBrAssetWaringFields fields,
            TBrAssetWaringOrders orders,
            TCoPageObject page);
        TBrAssetWaringSet ReadAssetWaring(
            string[] codes,
            TBrAssetWaringFields fields);
        /// <summary>
        /// Update pairs the entry with a TBrAssetWaringFields value, the same type both reads
        /// accept.
        /// </summary>
        bool UpdateAssetWaring(
            TBrAssetWaring info,
            TBrAssetWaringFields fields);
        bool DeleteAssetWaring(TBrAssetWaring info);
        bool DeleteAssetWaring(string[] codes);
    }

}
