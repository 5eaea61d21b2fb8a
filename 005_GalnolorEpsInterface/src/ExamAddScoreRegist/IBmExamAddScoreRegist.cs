/*
 * Declares fifteen field names for TBrExamAddScoreRegist and its six-member interface. AddScore is
 * 6, AddScoreType is 7 and AddScoreReson is 8, with IsFail at 9 and Remark at 14. The score enum
 * spells the matching member AddScoreReason. Enum.Parse with that spelling therefore throws for
 * this type, and name-based mapping between the two enums must handle the difference.
 */
namespace Galnolor.EpsInterface.ExamAddScoreRegist
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamAddScoreRegistField
    {
        /// <summary>添加编码</summary>
        AddCode,
        /// <summary>关联报表编码</summary>
        ReportCode,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>所属学校</summary>
        SchoolCode,
        /// <summary>所属班级</summary>
        ClassCode,
        /// <summary>学生</summary>
        StudentCode,
        /// <summary>添加分数</summary>
        AddScore,
        /// <summary>加分类型</summary>
        AddScoreType,
        /// <summary>加分原因</summary>
        AddScoreReson,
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

    public interface IBmExamAddScoreRegist
    {
        bool CreateExamAddScoreRegist(TBrExamAddScoreRegist info);
        /// <summary>
        /// This read returns a TBrExamAddScoreRegistSet rather than a bool. Unlike create, update
        /// and the deletes, it reports no success flag of its own.
        /// </summary>
        TBrExamAddScoreRegistSet ReadExamAddScoreRegist(TBrExamAddScoreRegist info, TBrExamAddScoreRegistFields fields, TBrExamAddScoreRegistOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamAddScoreRegistSet ReadExamAddScoreRegist(string[] codes, TBrExamAddScoreRegistFields fields);
        bool UpdateExamAddScoreRegist(TBrExamAddScoreRegist info, TBrExamAddScoreRegistFields fields);
        bool DeleteExamAddScoreRegist(TBrExamAddScoreRegist info);
        bool DeleteExamAddScoreRegist(string[] codes);
    }
}
