/*
 * Declares create, read, update and delete calls for asset config entries.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetConfig
{
    public interface IBmAssetConfig
    {
        bool CreateAssetConfig(TBrAssetConfig info);
        TBrAssetConfigSet ReadAssetConfig(
            TBrAssetConfig info,
            TBrAssetConfigFields fields,
            TBrAssetConfigOrders orders,
            TCoPageObject page);
        /// <summary>
        /// This overload reads by an array of codes and takes no orders or page, unlike the one
        /// above.
        /// </summary>
        TBrAssetConfigSet ReadAssetConfig(
            string[] codes,
            TBrAssetConfigFields fields);
        bool UpdateAssetConfig(
            TBrAssetConfig info,
            TBrAssetConfigFields fields);
        bool DeleteAssetConfig(TBrAssetConfig info);
        bool DeleteAssetConfig(string[] codes);
    }

}
