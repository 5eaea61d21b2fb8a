/*
 * Declares thirteen field names for TBrExamImportList and a six-member interface over it. Its
 * layout matches the report list enum slot for slot, with ImportCode at 1 where that enum has
 * ReportCode. IsNeedEdit is 5, Score is 6 and Remark is 12.
 */
namespace Galnolor.EpsInterface.ExamImportList
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamImportListField
    {
        /// <summary>编码</summary>
        ListCode,
        /// <summary>导入编码</summary>
        ImportCode,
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

    public interface IBmExamImportList
    {
        bool CreateExamImportList(TBrExamImportList info);
        TBrExamImportListSet ReadExamImportList(TBrExamImportList info, TBrExamImportListFields fields, TBrExamImportListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamImportListSet ReadExamImportList(string[] codes, TBrExamImportListFields fields);
        bool UpdateExamImportList(TBrExamImportList info, TBrExamImportListFields fields);
        bool DeleteExamImportList(TBrExamImportList info);
        /// <summary>
        /// The codes overload shares its name with the record delete. If TBrExamImportList is a
        /// reference type, a bare null argument is ambiguous between the two.
        /// </summary>
        bool DeleteExamImportList(string[] codes);
    }
}
