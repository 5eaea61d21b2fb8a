/*
 * Declares eleven field names for TBrExamCourse and a six-member interface over it. HighestScore
 * is 3 and MinimumScore is 4, adjacent to each other, and IsFail follows at 5.
 */
namespace Galnolor.EpsInterface.ExamCourse
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamCourseField
    {
        /// <summary>编码</summary>
        ExamCourseID,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>科目编码</summary>
        CourseCode,
        /// <summary>最高分</summary>
        HighestScore,
        /// <summary>最低分</summary>
        MinimumScore,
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

    public interface IBmExamCourse
    {
        bool CreateExamCourse(TBrExamCourse info);
        TBrExamCourseSet ReadExamCourse(TBrExamCourse info, TBrExamCourseFields fields, TBrExamCourseOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamCourseSet ReadExamCourse(string[] codes, TBrExamCourseFields fields);
        /// <summary>
        /// Update pairs the record with a TBrExamCourseFields set, the same type the reads take.
        /// Create takes the record alone.
        /// </summary>
        bool UpdateExamCourse(TBrExamCourse info, TBrExamCourseFields fields);
        bool DeleteExamCourse(TBrExamCourse info);
        bool DeleteExamCourse(string[] codes);
    }
}
