/*
 * Lists parameter config field names, including ParameterID, ClassCode and Orders; implicit values
 * start at 0 in declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetParameterConfig
{
    /// <summary>
    /// 资产配置参数
    /// </summary>
    public enum BrAssetParameterConfigField

    {

        ParameterID,

        ParameterName,

        ClassCode,

        Orders,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
