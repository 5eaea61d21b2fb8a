/*
 * Declares fourteen field names for TBrExamScoreType and a six-member interface over it.
 * ScoreStart is 3 and ScoreEnd is 4, adjacent to each other, followed by GradeID 5, CourseCode 6,
 * SubjectCode 7 and IsFail 8. Remark closes the list at 13.
 */
namespace Galnolor.EpsInterface.ExamScoreType
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamScoreTypeField
    {
        /// <summary>编码</summary>
        ExamScoreTypeCode,
        /// <summary>考试评价</summary>
        Comments,
        /// <summary>考试</summary>
        ExamCode,
        /// <summary>起算分数</summary>
        ScoreStart,
        /// <summary>结算分数</summary>
        ScoreEnd,
        /// <summary>年级</summary>
        GradeID,
        /// <summary>科目编码</summary>
        CourseCode,
        /// <summary>学科编码</summary>
        SubjectCode,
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

    public interface IBmExamScoreType
    {
        bool CreateExamScoreType(TBrExamScoreType info);
        /// <summary>
        /// Four arguments bind to this read and two to the codes read. The fields type is shared by
        /// both, while the orders and page types appear here alone.
        /// </summary>
        TBrExamScoreTypeSet ReadExamScoreType(TBrExamScoreType info, TBrExamScoreTypeFields fields, TBrExamScoreTypeOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamScoreTypeSet ReadExamScoreType(string[] codes, TBrExamScoreTypeFields fields);
        bool UpdateExamScoreType(TBrExamScoreType info, TBrExamScoreTypeFields fields);
        bool DeleteExamScoreType(TBrExamScoreType info);
        /// <summary>
        /// Codes are plain strings, so nothing in the signature checks their format.
        /// </summary>
        bool DeleteExamScoreType(string[] codes);
    }
}
