/*
 * Declares create, read, update and delete calls for Purchace application entries, with reads
 * returning a TBrAssetsPurchaceApplicationSet and writes returning bool.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetsPurchaceApplication
{
    public interface IBmAssetsPurchaceApplication
    {
        bool CreateAssetsPurchaceApplication(TBrAssetsPurchaceApplication info);
        /// <summary>
        /// Takes a sample entry, a fields value, an orders value and a TCoPageObject page.
        /// </summary>
        TBrAssetsPurchaceApplicationSet ReadAssetsPurchaceApplication(
            TBrAssetsPurchaceApplication info,
            TBrAssetsPurchaceApplicationFields fields,
            TBrAssetsPurchaceApplicationOrders orders,
            TCoPageObject page);
        /// <summary>
        /// Reads by an array of codes, with a fields value but no orders or page.
        /// </summary>
        TBrAssetsPurchaceApplicationSet ReadAssetsPurchaceApplication(
            string[] codes,
            TBrAssetsPurchaceApplicationFields fields);
        bool UpdateAssetsPurchaceApplication(
            TBrAssetsPurchaceApplication info,
            TBrAssetsPurchaceApplicationFields fields);
        bool DeleteAssetsPurchaceApplication(TBrAssetsPurchaceApplication info);
        bool DeleteAssetsPurchaceApplication(string[] codes);
    }

}
