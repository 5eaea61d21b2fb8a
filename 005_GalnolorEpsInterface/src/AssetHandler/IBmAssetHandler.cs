/*
 * Declares create, read, update and delete calls for asset handler entries.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetHandler
{
    /// <summary>
    /// 资产经手人
    /// </summary>
    public interface IBmAssetHandler
    {
        bool CreateAssetHandler(TBrAssetHandler info);
        /// <summary>
        /// The paged read takes a sample entry, a fields value, an orders value and a
        /// TCoPageObject; the next overload takes codes instead.
        /// </summary>
        TBrAssetHandlerSet ReadAssetHandler(
            TBrAssetHandler info,
            TBrAssetHandlerFields fields,
            TBrAssetHandlerOrders orders,
            TCoPageObject page);
        TBrAssetHandlerSet ReadAssetHandler(
            string[] codes,
            TBrAssetHandlerFields fields);
        bool UpdateAssetHandler(
            TBrAssetHandler info,
            TBrAssetHandlerFields fields);
        bool DeleteAssetHandler(TBrAssetHandler info);
        bool DeleteAssetHandler(string[] codes);
    }

}
