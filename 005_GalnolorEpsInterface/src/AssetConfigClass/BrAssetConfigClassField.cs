/*
 * Lists field names of the asset config class entry, including RootClassCode and ParentClassCode;
 * values run from 0 in declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetConfigClass
{
    /// <summary>
    /// 资产配置分类
    /// </summary>
    public enum BrAssetConfigClassField

    {

        ClassCode,

        AssetsTypeCode,

        RootClassCode,

        ParentClassCode,

        ClassName,

        IsDelete,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
