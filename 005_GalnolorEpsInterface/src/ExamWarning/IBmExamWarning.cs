/*
 * Declares fourteen field names for TBrExamWarning and a six-member interface over it. WarningType
 * is 2, ahead of SchoolCode at 3. WarningContext is 7, IsFail is 8 and Remark is 13.
 */
namespace Galnolor.EpsInterface.ExamWarning
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamWarningField
    {
        /// <summary>编码</summary>
        WarningCode,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>预警类型</summary>
        WarningType,
        /// <summary>学校</summary>
        SchoolCode,
        /// <summary>老师编码</summary>
        TeacherCode,
        /// <summary>班级</summary>
        ClassCode,
        /// <summary>科目</summary>
        SubjectCode,
        /// <summary>预警内容</summary>
        WarningContext,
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

    public interface IBmExamWarning
    {
        bool CreateExamWarning(TBrExamWarning info);
        /// <summary>
        /// Returns a TBrExamWarningSet rather than a bool, and this is the only member that also
        /// takes orders and a page.
        /// </summary>
        TBrExamWarningSet ReadExamWarning(TBrExamWarning info, TBrExamWarningFields fields, TBrExamWarningOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamWarningSet ReadExamWarning(string[] codes, TBrExamWarningFields fields);
        bool UpdateExamWarning(TBrExamWarning info, TBrExamWarningFields fields);
        bool DeleteExamWarning(TBrExamWarning info);
        /// <summary>
        /// Shares its name with the record delete. If TBrExamWarning is a reference type, cast a
        /// null argument to choose between the two.
        /// </summary>
        bool DeleteExamWarning(string[] codes);
    }
}
