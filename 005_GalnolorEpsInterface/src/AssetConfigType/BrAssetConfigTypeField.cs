/*
 * Lists asset config type field names, whose implicit values count up from 0 in declaration order.
 */
using System;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetConfigType
{
    public enum BrAssetConfigTypeField

    {

        TypeCode,

        ConfigClassCode,

        AssetsTypeCode,

        TypeName,

        IsDelete,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
