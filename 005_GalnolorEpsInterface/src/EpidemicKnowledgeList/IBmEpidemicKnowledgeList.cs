/*
 * Declares nine field names for TBrEpidemicKnowledgeList and a six-member interface over that
 * record. Implicit enum values run from ListCode 0 to Remark 8, with KnowledgeCode at 1 and IsFail
 * at 3. Reordering members changes those numbers for any code that stores or compares them as
 * integers.
 */
namespace Galnolor.EpsInterface.EpidemicKnowledgeList
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrEpidemicKnowledgeListField
    {
        /// <summary>编码</summary>
        ListCode,
        /// <summary>知识编码</summary>
        KnowledgeCode,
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

    public interface IBmEpidemicKnowledgeList
    {
        bool CreateEpidemicKnowledgeList(TBrEpidemicKnowledgeList info);
        TBrEpidemicKnowledgeListSet ReadEpidemicKnowledgeList(TBrEpidemicKnowledgeList info, TBrEpidemicKnowledgeListFields fields, TBrEpidemicKnowledgeListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrEpidemicKnowledgeListSet ReadEpidemicKnowledgeList(string[] codes, TBrEpidemicKnowledgeListFields fields);
        /// <summary>
        /// Update takes the same Fields type that both reads take, alongside the record. Create and
        /// both deletes take no field selection at all.
        /// </summary>
        bool UpdateEpidemicKnowledgeList(TBrEpidemicKnowledgeList info, TBrEpidemicKnowledgeListFields fields);
        bool DeleteEpidemicKnowledgeList(TBrEpidemicKnowledgeList info);
        bool DeleteEpidemicKnowledgeList(string[] codes);
    }
}
