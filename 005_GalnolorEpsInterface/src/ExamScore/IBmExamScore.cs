/*
 * Declares twenty-six field names for TBrExamScore and a six-member interface over it. Values
 * follow declaration order: ExamTotalScore 6, ExamAverageScore 7, TotalScore 8, AverageScore 9,
 * AddScore 10 and AddScoreReason 12. CityRanking through ClassRanking take 14 to 17, then IsJiedu
 * 18, IsEffect 19 and IsFail 20. IsEffect and IsFail are distinct members with distinct values.
 */
namespace Galnolor.EpsInterface.ExamScore
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamScoreField
    {
        /// <summary>编码</summary>
        ScoreCode,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>所属区县</summary>
        CountyCode,
        /// <summary>所属学校</summary>
        SchoolCode,
        /// <summary>所属班级</summary>
        ClassCode,
        /// <summary>学生</summary>
        StudentCode,
        /// <summary>考试总分</summary>
        ExamTotalScore,
        /// <summary>考试平均分</summary>
        ExamAverageScore,
        /// <summary>总分</summary>
        TotalScore,
        /// <summary>平均分</summary>
        AverageScore,
        /// <summary>添加分数</summary>
        AddScore,
        /// <summary>加分类型</summary>
        AddScoreType,
        /// <summary>加分原因</summary>
        AddScoreReason,
        /// <summary>考试评价</summary>
        ExamComments,
        /// <summary>市排名</summary>
        CityRanking,
        /// <summary>区县排名</summary>
        CountyRanking,
        /// <summary>学校排名</summary>
        SchoolRanking,
        /// <summary>班级排名</summary>
        ClassRanking,
        /// <summary>是否解读</summary>
        IsJiedu,
        /// <summary>是否有效</summary>
        IsEffect,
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

    public interface IBmExamScore
    {
        bool CreateExamScore(TBrExamScore info);
        /// <summary>
        /// Returns a TBrExamScoreSet. Orders and a page are accepted only here, so a caller wanting
        /// to pass sorting or paging inputs for score rows must use this overload rather than the
        /// codes read.
        /// </summary>
        TBrExamScoreSet ReadExamScore(TBrExamScore info, TBrExamScoreFields fields, TBrExamScoreOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamScoreSet ReadExamScore(string[] codes, TBrExamScoreFields fields);
        /// <summary>
        /// The fields argument is the same TBrExamScoreFields type that both reads take.
        /// </summary>
        bool UpdateExamScore(TBrExamScore info, TBrExamScoreFields fields);
        bool DeleteExamScore(TBrExamScore info);
        bool DeleteExamScore(string[] codes);
    }
}
