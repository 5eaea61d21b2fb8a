/*
 * Declares the field names of a TBrEpidemicKnowledge record and a six-member interface over it:
 * one create, two reads, one update and two deletes. The enum members take implicit values from 0
 * in declaration order, so KnowledgeCode is 0, IsFail is 5 and Remark is 10. Inserting or
 * reordering a member shifts every later value.
 */
namespace Galnolor.EpsInterface.EpidemicKnowledge
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrEpidemicKnowledgeField
    {
        /// <summary>编码</summary>
        KnowledgeCode,
        /// <summary>标题</summary>
        KnowledgeTitle,
        /// <summary>类型编码</summary>
        KnowledgeTypeCode,
        /// <summary>关键词</summary>
        Keywords,
        /// <summary>知识内容</summary>
        KnowledgeContent,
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

    public interface IBmEpidemicKnowledge
    {
        bool CreateEpidemicKnowledge(TBrEpidemicKnowledge info);
        /// <summary>
        /// Arity alone separates the two reads. A call with four arguments binds to this overload,
        /// and a call with two binds to the codes overload.
        /// </summary>
        TBrEpidemicKnowledgeSet ReadEpidemicKnowledge(TBrEpidemicKnowledge info, TBrEpidemicKnowledgeFields fields, TBrEpidemicKnowledgeOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrEpidemicKnowledgeSet ReadEpidemicKnowledge(string[] codes, TBrEpidemicKnowledgeFields fields);
        bool UpdateEpidemicKnowledge(TBrEpidemicKnowledge info, TBrEpidemicKnowledgeFields fields);
        bool DeleteEpidemicKnowledge(TBrEpidemicKnowledge info);
        bool DeleteEpidemicKnowledge(string[] codes);
    }
}
