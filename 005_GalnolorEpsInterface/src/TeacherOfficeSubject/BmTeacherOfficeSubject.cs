/*
 * Declares the TeacherOfficeSubject field enum and a six-method contract over
 * TBrTeacherOfficeSubject records.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherOfficeSubject
{
    public enum BrTeacherOfficeSubjectField
    {
        /// <summary>
        /// Eleven members, 0 to 10. RecordCode, UnitCode, TeacherCode and SubjectCode take 0 to 3,
        /// followed by IsDelete, IsFail and then MakeMan through Remark.
        /// </summary>
        RecordCode,UnitCode,TeacherCode,SubjectCode,IsDelete,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
    };

    public interface IBmTeacherOfficeSubject
    {
        Boolean CreateTeacherOfficeSubject(TBrTeacherOfficeSubject info);
        TBrTeacherOfficeSubjectSet ReadTeacherOfficeSubject(TBrTeacherOfficeSubject info, TBrTeacherOfficeSubjectFields fields, TBrTeacherOfficeSubjectOrders orders, TCoPageObject page);
        TBrTeacherOfficeSubjectSet ReadTeacherOfficeSubject(string[] codes, TBrTeacherOfficeSubjectFields fields);
        Boolean UpdateTeacherOfficeSubject(TBrTeacherOfficeSubject info, TBrTeacherOfficeSubjectFields fields);
        Boolean DeleteTeacherOfficeSubject(TBrTeacherOfficeSubject info);
        Boolean DeleteTeacherOfficeSubject(string[] codes);
    }
}
