/*
 * Declares ten field names for TBrExamClass, running from ExamClassID 0 through Remark 9 with
 * IsFail at 4, and a six-member interface over that record.
 */
namespace Galnolor.EpsInterface.ExamClass
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamClassField
    {
        /// <summary>编码</summary>
        ExamClassID,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>学校</summary>
        SchoolCode,
        /// <summary>班级</summary>
        ClassCode,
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

    public interface IBmExamClass
    {
        bool CreateExamClass(TBrExamClass info);
        TBrExamClassSet ReadExamClass(TBrExamClass info, TBrExamClassFields fields, TBrExamClassOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        /// <summary>
        /// Two-argument reads resolve here. This overload takes only the codes array and a fields
        /// set, with no orders or page.
        /// </summary>
        TBrExamClassSet ReadExamClass(string[] codes, TBrExamClassFields fields);
        bool UpdateExamClass(TBrExamClass info, TBrExamClassFields fields);
        bool DeleteExamClass(TBrExamClass info);
        bool DeleteExamClass(string[] codes);
    }
}
