/*
 * Lists scrap entry field names such as ScrapReason, ScrapDate, ScrapState, Handler and the
 * Examine fields; values count from 0 in declaration order.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.AssetScrap
{
    /// <summary>
    /// 资产报废
    /// </summary>
    public enum BrAssetScrapField

    {

        ScrapCode,

        CardCode,

        ScrapReason,

        ScrapDate,

        ScrapState,

        Handler,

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
