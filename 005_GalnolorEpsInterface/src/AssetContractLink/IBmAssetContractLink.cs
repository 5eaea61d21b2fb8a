/*
 * Declares create, read, update and delete calls for asset contract link entries, with reads
 * returning a TBrAssetContractLinkSet.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetContractLink
{
    /// <summary>
    /// 资产合同关联
    /// </summary>
    public interface IBmAssetContractLink
    {
        bool CreateAssetContractLink(TBrAssetContractLink info);
        /// <summary>
        /// Reads either by a sample entry with fields, orders and a TCoPageObject page, or, below,
        /// by codes with fields only.
        /// </summary>
        TBrAssetContractLinkSet ReadAssetContractLink(
            TBrAssetContractLink info,
            TBrAssetContractLinkFields fields,
            TBrAssetContractLinkOrders orders,
            TCoPageObject page);
        TBrAssetContractLinkSet ReadAssetContractLink(
            string[] codes,
            TBrAssetContractLinkFields fields);
        bool UpdateAssetContractLink(
            TBrAssetContractLink info,
            TBrAssetContractLinkFields fields);
        bool DeleteAssetContractLink(TBrAssetContractLink info);
        bool DeleteAssetContractLink(string[] codes);
    }

}
