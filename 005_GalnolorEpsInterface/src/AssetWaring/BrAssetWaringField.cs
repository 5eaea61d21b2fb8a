/*
 * Lists field names for asset Waring entries, among them TypeCode, WaringTime and WaringType;
 * values count from 0.
 */
using System;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetWaring
{
    /// <summary>
    /// 资产预警
    /// </summary>
    public enum BrAssetWaringField

    {

        WaringCode,

        TypeCode,

        WaringTime,

        WaringType,

        MakeMan,

        MakeTime,

        IsFail,

        EditMan,

        EditTime,

        Remark

    }

}
