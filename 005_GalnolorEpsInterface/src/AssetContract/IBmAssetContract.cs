/*
 * Declares create, read, update and delete calls for asset contract entries, returning bool for
 * writes and a TBrAssetContractSet for reads.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetContract
{
    /// <summary>
    /// 资产合同
    /// </summary>
    public interface IBmAssetContract
    {
        bool CreateAssetContract(TBrAssetContract info);
        TBrAssetContractSet ReadAssetContract(
            TBrAssetContract info,
            TBrAssetContractFields fields,
            TBrAssetContractOrders orders,
            TCoPageObject page);
        TBrAssetContractSet ReadAssetContract(
            string[] codes,
            TBrAssetContractFields fields);
        bool UpdateAssetContract(
            TBrAssetContract info,
            TBrAssetContractFields fields);
        /// <summary>
        /// Deletion has two overloads: one given a sample entry, one given an array of codes.
        /// </summary>
        bool DeleteAssetContract(TBrAssetContract info);
        bool DeleteAssetContract(string[] codes);
    }

}
