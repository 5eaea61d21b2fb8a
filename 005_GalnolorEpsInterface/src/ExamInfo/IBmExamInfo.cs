/*
 * Declares seventeen field names for TBrExamInfo and a six-member interface over it. Values run
 * from ExamCode 0 to Remark 16, with ExamDate at 9 and IsFail at 11. The member ExamInfo at 10
 * shares its name with the enclosing namespace, but it is reached through the enum type as
 * BrExamInfoField.ExamInfo.
 */
namespace Galnolor.EpsInterface.ExamInfo
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamInfoField
    {
        /// <summary>编码</summary>
        ExamCode,
        /// <summary>考试名称</summary>
        ExamName,
        /// <summary>考试类型</summary>
        ExamStyle,
        /// <summary>考试类别</summary>
        ExamType,
        /// <summary>学年</summary>
        SchoolYearID,
        /// <summary>学期</summary>
        SchoolTermID,
        /// <summary>学段</summary>
        SchoolStage,
        /// <summary>年级</summary>
        GradeID,
        /// <summary>考试状态</summary>
        ExamState,
        /// <summary>考试日期</summary>
        ExamDate,
        /// <summary>考试介绍</summary>
        ExamInfo,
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

    public interface IBmExamInfo
    {
        bool CreateExamInfo(TBrExamInfo info);
        /// <summary>
        /// This read returns a TBrExamInfoSet rather than a bool. Unlike create, update and the
        /// deletes, it reports no success flag.
        /// </summary>
        TBrExamInfoSet ReadExamInfo(TBrExamInfo info, TBrExamInfoFields fields, TBrExamInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamInfoSet ReadExamInfo(string[] codes, TBrExamInfoFields fields);
        bool UpdateExamInfo(TBrExamInfo info, TBrExamInfoFields fields);
        bool DeleteExamInfo(TBrExamInfo info);
        bool DeleteExamInfo(string[] codes);
    }
}
