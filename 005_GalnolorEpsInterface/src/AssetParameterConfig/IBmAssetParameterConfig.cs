/*
 * Declares create, read, update and delete calls for asset parameter config entries, using
 * TBrAssetParameterConfig and its Fields, Orders and Set types.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.AssetParameterConfig
{
    /// <summary>
    /// 资产配置参数
    /// </summary>
    public interface IBmAssetParameterConfig
    {
        bool CreateAssetParameterConfig(TBrAssetParameterConfig info);
        /// <summary>
        /// Paging goes through a TCoPageObject here; the codes overload below takes no page or
        /// orders.
        /// </summary>
        TBrAssetParameterConfigSet ReadAssetParameterConfig(
            TBrAssetParameterConfig info,
            TBrAssetParameterConfigFields fields,
            TBrAssetParameterConfigOrders orders,
            TCoPageObject page);
        TBrAssetParameterConfigSet ReadAssetParameterConfig(
            string[] codes,
            TBrAssetParameterConfigFields fields);
        bool UpdateAssetParameterConfig(
            TBrAssetParameterConfig info,
            TBrAssetParameterConfigFields fields);
        /// <summary>
        /// Delete comes in two overloads, by sample entry or by codes.
        /// </summary>
        bool DeleteAssetParameterConfig(TBrAssetParameterConfig info);
        bool DeleteAssetParameterConfig(string[] codes);
    }

}
