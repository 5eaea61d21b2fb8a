/*
 * Declares sixteen field names for TBrExamScoreChange and a six-member interface over it.
 * ScoreCode sits at 1 and ExamCode at 2, whereas the score enum puts ExamCode at 1, so equal
 * member names do not mean equal values across these enums. Handler is 7, ChangeResult 8,
 * ChangeInfo 9 and Remark 15.
 */
namespace Galnolor.EpsInterface.ExamScoreChange
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamScoreChangeField
    {
        /// <summary>编码</summary>
        ChangeCode,
        /// <summary>成绩编码</summary>
        ScoreCode,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>所属区县</summary>
        CountyCode,
        /// <summary>所属学校</summary>
        SchoolCode,
        /// <summary>班级</summary>
        ClassCode,
        /// <summary>学生</summary>
        StudentCode,
        /// <summary>处理人</summary>
        Handler,
        /// <summary>变更结果</summary>
        ChangeResult,
        /// <summary>变更介绍</summary>
        ChangeInfo,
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

    public interface IBmExamScoreChange
    {
        bool CreateExamScoreChange(TBrExamScoreChange info);
        TBrExamScoreChangeSet ReadExamScoreChange(TBrExamScoreChange info, TBrExamScoreChangeFields fields, TBrExamScoreChangeOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamScoreChangeSet ReadExamScoreChange(string[] codes, TBrExamScoreChangeFields fields);
        /// <summary>
        /// Update takes the record together with a TBrExamScoreChangeFields set. Create takes the
        /// record alone and returns only a bool.
        /// </summary>
        bool UpdateExamScoreChange(TBrExamScoreChange info, TBrExamScoreChangeFields fields);
        bool DeleteExamScoreChange(TBrExamScoreChange info);
        bool DeleteExamScoreChange(string[] codes);
    }
}
