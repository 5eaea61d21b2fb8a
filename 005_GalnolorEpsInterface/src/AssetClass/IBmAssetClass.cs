/*
 * Declares create, read, update and delete calls for asset class entries; reading and deleting
 * each come in two overloads, one taking a sample entry and one taking an array of codes.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetClass
{
    public interface IBmAssetClass
    {
        bool CreateAssetClass(TBrAssetClass info);
        TBrAssetClassSet ReadAssetClass(
            TBrAssetClass info,
            TBrAssetClassFields fields,
            TBrAssetClassOrders orders,
            TCoPageObject page);
        TBrAssetClassSet ReadAssetClass(
            string[] codes,
            TBrAssetClassFields fields);
        bool UpdateAssetClass(
            TBrAssetClass info,
            TBrAssetClassFields fields);
        bool DeleteAssetClass(TBrAssetClass info);
        bool DeleteAssetClass(string[] codes);
    }

}
