/*
 * Lists the field names of an asset class entry; C# numbers the members from 0 in declaration
 * order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetClass
{
    public enum BrAssetClassField

    {

        ClassCode,

        RootClassCode,

        ParentClassCode,

        AssetsTypeCode,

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
