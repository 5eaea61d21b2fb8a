/*
 * Declares the SubjectInfo field enum and its six-method create, read, update and delete contract.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.SubjectInfo
{
    public enum BrSubjectInfoField
    {
        /// <summary>
        /// SubjectId is 0 and SubjectCode is 1. IsDelete and IsFail sit at 6 and 7, ahead of
        /// MakeMan through Remark at 8 to 12.
        /// </summary>
        SubjectId, SubjectCode, TermCodes, FieldCode, SubjectName, SchoolYearCode, IsDelete, IsFail, MakeMan, MakeTime, EditMan, EditTime, Remark
    };

    public interface IBmSubjectInfo
    {
        Boolean CreateSubjectInfo(TBrSubjectInfo info);
        TBrSubjectInfoSet ReadSubjectInfo(TBrSubjectInfo info, TBrSubjectInfoFields fields, TBrSubjectInfoOrders orders, TCoPageObject page);
        TBrSubjectInfoSet ReadSubjectInfo(string[] codes, TBrSubjectInfoFields fields);
        Boolean UpdateSubjectInfo(TBrSubjectInfo info, TBrSubjectInfoFields fields);
        Boolean DeleteSubjectInfo(TBrSubjectInfo info);
        Boolean DeleteSubjectInfo(string[] codes);
    }
}
