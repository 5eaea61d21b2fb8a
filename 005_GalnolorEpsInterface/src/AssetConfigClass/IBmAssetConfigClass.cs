/*
 * Declares create, read, update and delete calls for asset config class entries, with bool results
 * for create, update and delete.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetConfigClass
{
    /// <summary>
    /// 资产配置分类
    /// </summary>
    public interface IBmAssetConfigClass
    {
        bool CreateAssetConfigClass(TBrAssetConfigClass info);
        TBrAssetConfigClassSet ReadAssetConfigClass(
            TBrAssetConfigClass info,
            TBrAssetConfigClassFields fields,
            TBrAssetConfigClassOrders orders,
            TCoPageObject page);
        TBrAssetConfigClassSet ReadAssetConfigClass(
            string[] codes,
            TBrAssetConfigClassFields fields);
        /// <summary>
        /// Update takes the same fields type the reads use, alongside the entry itself.
        /// </summary>
        bool UpdateAssetConfigClass(
            TBrAssetConfigClass info,
            TBrAssetConfigClassFields fields);
        bool DeleteAssetConfigClass(TBrAssetConfigClass info);
        bool DeleteAssetConfigClass(string[] codes);
    }

}
