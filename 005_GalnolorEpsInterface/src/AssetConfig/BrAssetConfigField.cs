/*
 * Lists asset config field names; members take implicit values from 0, so reordering them shifts
 * every later value.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetConfig
{
    public enum BrAssetConfigField

    {

        ConfigCode,

        AssetsTypeCode,

        CardCode,

        ConfigClassCode,

        ConfigTypeCode,

        ConfigNumber,

        ConfigModel,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
