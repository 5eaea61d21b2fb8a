/*
 * Declares create, read, update and delete calls for asset config type entries.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetConfigType
{
    public interface IBmAssetConfigType
    {
        bool CreateAssetConfigType(TBrAssetConfigType info);
        /// <summary>
        /// The first read takes a sample entry plus fields, orders and a TCoPageObject page; the
        /// second takes only codes and fields.
        /// </summary>
        TBrAssetConfigTypeSet ReadAssetConfigType(
            TBrAssetConfigType info,
            TBrAssetConfigTypeFields fields,
            TBrAssetConfigTypeOrders orders,
            TCoPageObject page);
        TBrAssetConfigTypeSet ReadAssetConfigType(
            string[] codes,
            TBrAssetConfigTypeFields fields);
        bool UpdateAssetConfigType(
            TBrAssetConfigType info,
            TBrAssetConfigTypeFields fields);
        bool DeleteAssetConfigType(TBrAssetConfigType info);
        bool DeleteAssetConfigType(string[] codes);
    }

}
