/*
 * Declares fifteen field names for TBrExamAnalysis and its six-member interface. The enum carries
 * IsDelete at 8 and IsFail at 9 as two separate members with distinct values, not aliases of one
 * another. Remark closes the list at 14.
 */
namespace Galnolor.EpsInterface.ExamAnalysis
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamAnalysisField
    {
        /// <summary>编码</summary>
        AnalysisCode,
        /// <summary>标题</summary>
        Title,
        /// <summary>年级</summary>
        GradeID,
        /// <summary>科目编码</summary>
        CourseCode,
        /// <summary>学科编码</summary>
        SubjectCode,
        /// <summary>学年</summary>
        SchoolYearID,
        /// <summary>学期</summary>
        SchoolTermID,
        /// <summary>言责报告类型编号</summary>
        TemplateCode,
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

    public interface IBmExamAnalysis
    {
        /// <summary>
        /// Create and the record-based delete both take a single TBrExamAnalysis. The string-array
        /// delete is the only removal that needs no record object.
        /// </summary>
        bool CreateExamAnalysis(TBrExamAnalysis info);
        TBrExamAnalysisSet ReadExamAnalysis(TBrExamAnalysis info, TBrExamAnalysisFields fields, TBrExamAnalysisOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamAnalysisSet ReadExamAnalysis(string[] codes, TBrExamAnalysisFields fields);
        bool UpdateExamAnalysis(TBrExamAnalysis info, TBrExamAnalysisFields fields);
        bool DeleteExamAnalysis(TBrExamAnalysis info);
        bool DeleteExamAnalysis(string[] codes);
    }
}
