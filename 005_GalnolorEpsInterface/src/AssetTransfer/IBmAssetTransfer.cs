/*
 * Declares create, read, update and delete calls for asset transfer entries.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetTransfer
{
    /// <summary>
    /// 资产调拨
    /// </summary>
    public interface IBmAssetTransfer
    {
        bool CreateAssetTransfer(TBrAssetTransfer info);
        TBrAssetTransferSet ReadAssetTransfer(
            TBrAssetTransfer info,
            TBrAssetTransferFields fields,
            TBrAssetTransferOrders orders,
            TCoPageObject page);
        /// <summary>
        /// Reads by an array of codes with a fields value, and takes neither orders nor a page.
        /// </summary>
        TBrAssetTransferSet ReadAssetTransfer(
            string[] codes,
            TBrAssetTransferFields fields);
        bool UpdateAssetTransfer(
            TBrAssetTransfer info,
            TBrAssetTransferFields fields);
        /// <summary>
        /// Deletion mirrors reading: by sample entry or by codes.
        /// </summary>
        bool DeleteAssetTransfer(TBrAssetTransfer info);
        bool DeleteAssetTransfer(string[] codes);
    }

}
