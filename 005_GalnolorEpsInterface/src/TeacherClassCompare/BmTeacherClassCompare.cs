/*
 * Declares the TeacherClassCompare field enum and its six-method record contract.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherClassCompare
{
    public enum BrTeacherClassCompareField
    {
        /// <summary>
        /// Thirteen members, 0 to 12. CompareID, CourseID, TeacherID and ClassID take 0 to 3, and
        /// IsDelete comes last after Remark.
        /// </summary>
        CompareID,CourseID,TeacherID,ClassID,SchoolYearCode,SchoolTermCode,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark,IsDelete
    };

    public interface IBmTeacherClassCompare
    {
        Boolean CreateTeacherClassCompare(TBrTeacherClassCompare info);
        TBrTeacherClassCompareSet ReadTeacherClassCompare(TBrTeacherClassCompare info, TBrTeacherClassCompareFields fields, TBrTeacherClassCompareOrders orders, TCoPageObject page);
        /// <summary>
        /// Keys arrive as string[] even though the enum's leading members carry an ID suffix.
        /// </summary>
        TBrTeacherClassCompareSet ReadTeacherClassCompare(string[] codes, TBrTeacherClassCompareFields fields);
        Boolean UpdateTeacherClassCompare(TBrTeacherClassCompare info, TBrTeacherClassCompareFields fields);
        Boolean DeleteTeacherClassCompare(TBrTeacherClassCompare info);
        Boolean DeleteTeacherClassCompare(string[] codes);
    }
}
