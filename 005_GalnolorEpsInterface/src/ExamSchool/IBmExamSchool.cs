/*
 * Declares nine field names for TBrExamSchool, ExamSchoolID 0 through Remark 8, and a six-member
 * interface over that record.
 */
namespace Galnolor.EpsInterface.ExamSchool
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamSchoolField
    {
        /// <summary>编码</summary>
        ExamSchoolID,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>学校</summary>
        SchoolCode,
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

    public interface IBmExamSchool
    {
        bool CreateExamSchool(TBrExamSchool info);
        /// <summary>
        /// This four-argument read is the only member that accepts TBrExamSchoolOrders and a
        /// TCoPageObject. The codes read takes neither.
        /// </summary>
        TBrExamSchoolSet ReadExamSchool(TBrExamSchool info, TBrExamSchoolFields fields, TBrExamSchoolOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamSchoolSet ReadExamSchool(string[] codes, TBrExamSchoolFields fields);
        bool UpdateExamSchool(TBrExamSchool info, TBrExamSchoolFields fields);
        bool DeleteExamSchool(TBrExamSchool info);
        /// <summary>
        /// Codes are plain strings, so any string array compiles here.
        /// </summary>
        bool DeleteExamSchool(string[] codes);
    }
}
