/*
 * Declares twenty-one field names for TBrExamAnalysisList and its six-member interface. Values run
 * from ListCode 0 to Remark 20, with State at 13, IsDelete at 14 and IsFail at 15. One member is
 * named Type. It is reached as BrExamAnalysisListField.Type and does not clash with System.Type
 * there.
 */
namespace Galnolor.EpsInterface.ExamAnalysisList
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamAnalysisListField
    {
        /// <summary>编码</summary>
        ListCode,
        /// <summary>报告编码</summary>
        AnalysisCode,
        /// <summary>模板编号</summary>
        TemplateNumber,
        /// <summary>标题</summary>
        Title,
        /// <summary>报告来源类型</summary>
        Type,
        /// <summary>资源编号</summary>
        ResourceCode,
        /// <summary>资源名称</summary>
        ResourceTitle,
        /// <summary>资源链接</summary>
        ResourceAddress,
        /// <summary>年级</summary>
        GradeID,
        /// <summary>科目</summary>
        SubjectCode,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>编辑老师编码</summary>
        TeacherCode,
        /// <summary>编辑意见</summary>
        InComment,
        /// <summary>审核状态</summary>
        State,
        /// <summary>是否删除</summary>
        IsDelete,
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

    public interface IBmExamAnalysisList
    {
        bool CreateExamAnalysisList(TBrExamAnalysisList info);
        /// <summary>
        /// This is the only member that takes TBrExamAnalysisListOrders and a TCoPageObject, so
        /// sorting and paging inputs can be supplied for this read alone.
        /// </summary>
        TBrExamAnalysisListSet ReadExamAnalysisList(TBrExamAnalysisList info, TBrExamAnalysisListFields fields, TBrExamAnalysisListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamAnalysisListSet ReadExamAnalysisList(string[] codes, TBrExamAnalysisListFields fields);
        bool UpdateExamAnalysisList(TBrExamAnalysisList info, TBrExamAnalysisListFields fields);
        /// <summary>
        /// Deleting by record and deleting by codes are overloads of one name, chosen by argument
        /// type. If TBrExamAnalysisList is a reference type, a null argument fits both overloads
        /// and needs a cast.
        /// </summary>
        bool DeleteExamAnalysisList(TBrExamAnalysisList info);
        bool DeleteExamAnalysisList(string[] codes);
    }
}
