/*
 * Declares create, read, update and delete calls for asset upgrade entries.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetUpgrade
{
    /// <summary>
    /// 资产升级
    /// </summary>
    public interface IBmAssetUpgrade
    {
        bool CreateAssetUpgrade(TBrAssetUpgrade info);
        /// <summary>
        /// The first read takes a sample entry, fields, orders and a TCoPageObject; the second,
        /// below, takes codes and fields.
        /// </summary>
        TBrAssetUpgradeSet ReadAssetUpgrade(
            TBrAssetUpgrade info,
            TBrAssetUpgradeFields fields,
            TBrAssetUpgradeOrders orders,
            TCoPageObject page);
        TBrAssetUpgradeSet ReadAssetUpgrade(
            string[] codes,
            TBrAssetUpgradeFields fields);
        bool UpdateAssetUpgrade(
            TBrAssetUpgrade info,
            TBrAssetUpgradeFields fields);
        bool DeleteAssetUpgrade(TBrAssetUpgrade info);
        bool DeleteAssetUpgrade(string[] codes);
    }

}
