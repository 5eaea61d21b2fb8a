/*
 * Declares the StudyInfo field enum and its six-method record contract. Create, update and delete
 * return Boolean, and both reads return a TBrStudyInfoSet.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StudyInfo
{
    public enum BrStudyInfoField
    {
        StudyCode,StaffCode,CountiesCode,SchoolCode,SchoolStage,GradeId,ClassId,Integral,QuestionAmount,AnswerAmount,AdoptedAmount,OpeningDate,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
    };

    public interface IBmStudyInfo
    {
        Boolean CreateStudyInfo(TBrStudyInfo info);
        TBrStudyInfoSet ReadStudyInfo(TBrStudyInfo info, TBrStudyInfoFields fields, TBrStudyInfoOrders orders, TCoPageObject page);
        TBrStudyInfoSet ReadStudyInfo(string[] codes, TBrStudyInfoFields fields);
        Boolean UpdateStudyInfo(TBrStudyInfo info, TBrStudyInfoFields fields);
        /// <summary>
        /// The two deletes differ only by argument: a single record here, or an array of string
        /// keys below.
        /// </summary>
        Boolean DeleteStudyInfo(TBrStudyInfo info);
        Boolean DeleteStudyInfo(string[] codes);
    }
}
