/*
 * Declares twelve field names for TBrExamTeacher, ExamTeacherID 0 through Remark 11 with
 * CourseCode at 4 and TeacherCode at 5, and a six-member interface over that record.
 */
namespace Galnolor.EpsInterface.ExamTeacher
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamTeacherField
    {
        /// <summary>编码</summary>
        ExamTeacherID,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>学校</summary>
        SchoolCode,
        /// <summary>班级</summary>
        ClassCode,
        /// <summary>科目编码</summary>
        CourseCode,
        /// <summary>教师编码</summary>
        TeacherCode,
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

    public interface IBmExamTeacher
    {
        bool CreateExamTeacher(TBrExamTeacher info);
        TBrExamTeacherSet ReadExamTeacher(TBrExamTeacher info, TBrExamTeacherFields fields, TBrExamTeacherOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        /// <summary>
        /// This read has no orders or page parameters. It takes only the code strings and a
        /// TBrExamTeacherFields set.
        /// </summary>
        TBrExamTeacherSet ReadExamTeacher(string[] codes, TBrExamTeacherFields fields);
        /// <summary>
        /// Update is the only write that receives a fields set alongside its record.
        /// </summary>
        bool UpdateExamTeacher(TBrExamTeacher info, TBrExamTeacherFields fields);
        bool DeleteExamTeacher(TBrExamTeacher info);
        bool DeleteExamTeacher(string[] codes);
    }
}
