/*
 * Lists handler entry field names, among them UnitTypeCode, UnitCode, TypeCode and StuffCode;
 * values start at 0 in declaration order.
 */
using System;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetHandler
{
    /// <summary>
    /// 资产经手人
    /// </summary>
    public enum BrAssetHandlerField

    {

        HandlerCode,

        UnitTypeCode,

        UnitCode,

        TypeCode,

        StuffCode,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
