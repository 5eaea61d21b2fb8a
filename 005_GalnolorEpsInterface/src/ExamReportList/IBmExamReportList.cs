/*
 * Declares thirteen field names for TBrExamReportList and its six-member interface. The members
 * mirror the import list enum in order, with ReportCode at 1 in place of ImportCode. Score is
 * therefore 6 and IsFail is 7 in both enums.
 */
namespace Galnolor.EpsInterface.ExamReportList
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamReportListField
    {
        /// <summary>编码</summary>
        ListCode,
        /// <summary>报表编码</summary>
        ReportCode,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>学生编码</summary>
        StudentCode,
        /// <summary>科目编码</summary>
        CourseCode,
        /// <summary>是否需要编辑</summary>
        IsNeedEdit,
        /// <summary>分数</summary>
        Score,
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

    public interface IBmExamReportList
    {
        bool CreateExamReportList(TBrExamReportList info);
        TBrExamReportListSet ReadExamReportList(TBrExamReportList info, TBrExamReportListFields fields, TBrExamReportListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamReportListSet ReadExamReportList(string[] codes, TBrExamReportListFields fields);
        /// <summary>
        /// Update is the only write that takes a fields set. Create and both deletes receive
        /// nothing that names particular fields.
        /// </summary>
        bool UpdateExamReportList(TBrExamReportList info, TBrExamReportListFields fields);
        bool DeleteExamReportList(TBrExamReportList info);
        bool DeleteExamReportList(string[] codes);
    }
}
