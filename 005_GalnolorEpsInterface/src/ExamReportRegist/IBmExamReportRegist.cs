/*
 * Declares eleven field names for TBrExamReportRegist and its six-member interface. ReportState is
 * 4, and every member from there on keeps the same value as in the import register enum, IsFail at
 * 5 through Remark at 10.
 */
namespace Galnolor.EpsInterface.ExamReportRegist
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamReportRegistField
    {
        /// <summary>编码</summary>
        ReportCode,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>学校</summary>
        SchoolCode,
        /// <summary>班级</summary>
        ClassCode,
        /// <summary>状态</summary>
        ReportState,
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

    public interface IBmExamReportRegist
    {
        bool CreateExamReportRegist(TBrExamReportRegist info);
        TBrExamReportRegistSet ReadExamReportRegist(TBrExamReportRegist info, TBrExamReportRegistFields fields, TBrExamReportRegistOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamReportRegistSet ReadExamReportRegist(string[] codes, TBrExamReportRegistFields fields);
        bool UpdateExamReportRegist(TBrExamReportRegist info, TBrExamReportRegistFields fields);
        /// <summary>
        /// Delete by record and delete by codes share a name. If TBrExamReportRegist is a reference
        /// type, cast a null argument to pick one.
        /// </summary>
        bool DeleteExamReportRegist(TBrExamReportRegist info);
        bool DeleteExamReportRegist(string[] codes);
    }
}
