/*
 * Lists asset give field names, covering ReceiveUnit, the Link contact fields, HandlerCode,
 * GiveDate, GiveState and the Examine fields; members take implicit values from 0 in declaration
 * order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetGive
{
    /// <summary>
    /// 资产捐赠
    /// </summary>
    public enum BrAssetGiveField

    {

        GiveCode,

        CardCode,

        UnitTypeCode,

        UnitCode,

        ReceiveUnit,

        LinkMan,

        LinkPhone,

        LinkAddress,

        HandlerCode,

        GiveDate,

        GiveContent,

        GiveState,

        ExamineCode,

        ExamineMan,

        ExamineTime,

        IsFail,

        MakeMan,

        MakeTime,

        EditMan,

        EditTime,

        Remark

    }

}
