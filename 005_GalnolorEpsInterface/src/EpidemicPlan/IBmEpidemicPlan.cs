/*
 * Declares eleven field names for TBrEpidemicPlan and an interface with one create, two reads, one
 * update and two deletes over it. Values follow declaration order, so PlanContent is 4, IsFail is
 * 5 and Remark is 10.
 */
namespace Galnolor.EpsInterface.EpidemicPlan
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrEpidemicPlanField
    {
        /// <summary>编码</summary>
        PlanCode,
        /// <summary>标题</summary>
        PlanTitle,
        /// <summary>类型编码</summary>
        PlanTypeCode,
        /// <summary>关键词</summary>
        Keywords,
        /// <summary>预案内容</summary>
        PlanContent,
        /// <summary>是否失效</summary>
        IsFail,
        /// <summary>创建人</summary>
        MakeMan,
        /// <summary>创建时间</summary>
        MakeTime,
        /// <summary>编辑人</summary>
        EditMan,
        /// <summary>编辑时间</summary>
        EditTime,
        /// <summary>备注</summary>
        Remark
    }

    public interface IBmEpidemicPlan
    {
        bool CreateEpidemicPlan(TBrEpidemicPlan info);
        TBrEpidemicPlanSet ReadEpidemicPlan(TBrEpidemicPlan info, TBrEpidemicPlanFields fields, TBrEpidemicPlanOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        /// <summary>
        /// This overload has no orders or page parameter, unlike the four-argument read. A caller
        /// passing a string array of codes therefore supplies no ordering or paging input.
        /// </summary>
        TBrEpidemicPlanSet ReadEpidemicPlan(string[] codes, TBrEpidemicPlanFields fields);
        bool UpdateEpidemicPlan(TBrEpidemicPlan info, TBrEpidemicPlanFields fields);
        bool DeleteEpidemicPlan(TBrEpidemicPlan info);
        bool DeleteEpidemicPlan(string[] codes);
    }
}
