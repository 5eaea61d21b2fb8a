/*
 * Declares nine field names for TBrEpidemicPlanList and the matching six-member interface. Its
 * members line up one to one with the knowledge list enum, so the integer values are the same.
 * PlanCode sits at 1 where that enum has KnowledgeCode.
 */
namespace Galnolor.EpsInterface.EpidemicPlanList
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrEpidemicPlanListField
    {
        /// <summary>编码</summary>
        ListCode,
        /// <summary>预案编码</summary>
        PlanCode,
        /// <summary>疾病类型</summary>
        DiseaseCode,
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

    public interface IBmEpidemicPlanList
    {
        bool CreateEpidemicPlanList(TBrEpidemicPlanList info);
        TBrEpidemicPlanListSet ReadEpidemicPlanList(TBrEpidemicPlanList info, TBrEpidemicPlanListFields fields, TBrEpidemicPlanListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrEpidemicPlanListSet ReadEpidemicPlanList(string[] codes, TBrEpidemicPlanListFields fields);
        bool UpdateEpidemicPlanList(TBrEpidemicPlanList info, TBrEpidemicPlanListFields fields);
        /// <summary>
        /// Both deletes take a single argument. If TBrEpidemicPlanList is a reference type, a bare
        /// null matches both overloads, and the call does not compile without a cast.
        /// </summary>
        bool DeleteEpidemicPlanList(TBrEpidemicPlanList info);
        bool DeleteEpidemicPlanList(string[] codes);
    }
}
