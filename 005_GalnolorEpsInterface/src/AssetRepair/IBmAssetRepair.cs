/*
 * Declares create, read, update and delete calls for asset repair entries.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetRepair
{
    /// <summary>
    /// 资产维修
    /// </summary>
    public interface IBmAssetRepair
    {
        bool CreateAssetRepair(TBrAssetRepair info);
        /// <summary>
        /// Reads either page by page from a sample entry with fields and orders, or directly from
        /// an array of codes with fields.
        /// </summary>
        TBrAssetRepairSet ReadAssetRepair(
            TBrAssetRepair info,
            TBrAssetRepairFields fields,
            TBrAssetRepairOrders orders,
            TCoPageObject page);
        TBrAssetRepairSet ReadAssetRepair(
            string[] codes,
            TBrAssetRepairFields fields);
        bool UpdateAssetRepair(
            TBrAssetRepair info,
            TBrAssetRepairFields fields);
        bool DeleteAssetRepair(TBrAssetRepair info);
        bool DeleteAssetRepair(string[] codes);
    }

}
