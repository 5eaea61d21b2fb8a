/*
 * Declares twenty-five field names for TBrExamScoreList and a six-member interface over it.
 * CourseCode is 7, ScoreType 9, Score 10, ScorePoint 11, IsLackOfExam 12 and IsDiscipline 13. The
 * four ranking members take 14 to 17, the same values as in the score enum. IsEffect and IsFail
 * are 18 and 19 here, against 19 and 20 in that enum.
 */
namespace Galnolor.EpsInterface.ExamScoreList
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamScoreListField
    {
        /// <summary>编码</summary>
        ListCode,
        /// <summary>成绩编码</summary>
        ScoreCode,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>区县</summary>
        CountyCode,
        /// <summary>学校</summary>
        SchoolCode,
        /// <summary>班级</summary>
        ClassCode,
        /// <summary>学生</summary>
        StudentCode,
        /// <summary>科目</summary>
        CourseCode,
        /// <summary>考试评价</summary>
        ExamComments,
        /// <summary>信息类型</summary>
        ScoreType,
        /// <summary>成绩</summary>
        Score,
        /// <summary>赋分</summary>
        ScorePoint,
        /// <summary>是否缺考</summary>
        IsLackOfExam,
        /// <summary>是否舞弊</summary>
        IsDiscipline,
        /// <summary>市排名</summary>
        CityRanking,
        /// <summary>区县排名</summary>
        CountyRanking,
        /// <summary>学校排名</summary>
        SchoolRanking,
        /// <summary>班级排名</summary>
        ClassRanking,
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

    public interface IBmExamScoreList
    {
        bool CreateExamScoreList(TBrExamScoreList info);
        /// <summary>
        /// This is the only member taking orders and a page, so sorting or paging inputs for these
        /// rows can be supplied only here.
        /// </summary>
        TBrExamScoreListSet ReadExamScoreList(TBrExamScoreList info, TBrExamScoreListFields fields, TBrExamScoreListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamScoreListSet ReadExamScoreList(string[] codes, TBrExamScoreListFields fields);
        bool UpdateExamScoreList(TBrExamScoreList info, TBrExamScoreListFields fields);
        bool DeleteExamScoreList(TBrExamScoreList info);
        /// <summary>
        /// Shares its name with the record delete. If TBrExamScoreList is a reference type, a bare
        /// null argument is ambiguous between the two.
        /// </summary>
        bool DeleteExamScoreList(string[] codes);
    }
}
