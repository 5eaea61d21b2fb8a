/*
 * Declares eleven field names for TBrExamImportRegist and its six-member interface. ImportState is
 * 4 and IsFail is 5. ReportState and IsFail hold those same positions in the report register enum.
 */
namespace Galnolor.EpsInterface.ExamImportRegist
{
    /// <summary>
    /// 枚举
    /// <summary>
    public enum BrExamImportRegistField
    {
        /// <summary>编码</summary>
        ImportCode,
        /// <summary>考试编码</summary>
        ExamCode,
        /// <summary>学校</summary>
        SchoolCode,
        /// <summary>班级</summary>
        ClassCode,
        /// <summary>状态</summary>
        ImportState,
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

    public interface IBmExamImportRegist
    {
        bool CreateExamImportRegist(TBrExamImportRegist info);
        /// <summary>
        /// Four arguments bind to this read and two bind to the codes read. The overload is
        /// therefore fixed by argument count before any argument types are compared.
        /// </summary>
        TBrExamImportRegistSet ReadExamImportRegist(TBrExamImportRegist info, TBrExamImportRegistFields fields, TBrExamImportRegistOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExamImportRegistSet ReadExamImportRegist(string[] codes, TBrExamImportRegistFields fields);
        bool UpdateExamImportRegist(TBrExamImportRegist info, TBrExamImportRegistFields fields);
        bool DeleteExamImportRegist(TBrExamImportRegist info);
        bool DeleteExamImportRegist(string[] codes);
    }
}
