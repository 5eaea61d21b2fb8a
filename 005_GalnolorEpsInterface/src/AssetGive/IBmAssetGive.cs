/*
 * Declares create, read, update and delete calls for asset give entries, each write returning
 * bool.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetGive
{
    /// <summary>
    /// 资产捐赠
    /// </summary>
    public interface IBmAssetGive
    {
        bool CreateAssetGive(TBrAssetGive info);
        TBrAssetGiveSet ReadAssetGive(
            TBrAssetGive info,
            TBrAssetGiveFields fields,
            TBrAssetGiveOrders orders,
            TCoPageObject page);
        /// <summary>
        /// Reads by an array of codes, with a fields value but no orders or page.
        /// </summary>
        TBrAssetGiveSet ReadAssetGive(
            string[] codes,
            TBrAssetGiveFields fields);
        bool UpdateAssetGive(
            TBrAssetGive info,
            TBrAssetGiveFields fields);
        bool DeleteAssetGive(TBrAssetGive info);
        bool DeleteAssetGive(string[] codes);
    }

}
