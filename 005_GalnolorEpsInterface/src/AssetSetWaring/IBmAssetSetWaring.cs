/*
 * Declares create, read, update and delete calls for TBrAssetSetWaring entries, each write
 * returning bool.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetSetWaring
{
    /// <summary>
    /// 资产预警设置
    /// </summary>
    public interface IBmAssetSetWaring
    {
        bool CreateAssetSetWaring(TBrAssetSetWaring info);
        /// <summary>
        /// The paged read takes a sample entry, fields, orders and a TCoPageObject; the overload
        /// below reads by codes.
        /// </summary>
        TBrAssetSetWaringSet ReadAssetSetWaring(
            TBrAssetSetWaring info,
            TBrAssetSetWaringFields fields,
            TBrAssetSetWaringOrders orders,
            TCoPageObject page);
        TBrAssetSetWaringSet ReadAssetSetWaring(
            string[] codes,
            TBrAssetSetWaringFields fields);
        bool UpdateAssetSetWaring(
            TBrAssetSetWaring info,
            TBrAssetSetWaringFields fields);
        bool DeleteAssetSetWaring(TBrAssetSetWaring info);
        bool DeleteAssetSetWaring(string[] codes);
    }

}
