/*
 * Declares the StudyMember field enum and its six-method contract over TBrStudyMember records.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StudyMember
{
    public enum BrStudyMemberField
    {
        /// <summary>
        /// Ten members valued 0 to 9. StudyGroupCode is 1 here but 0 in BrStudyGroupInfoField, so a
        /// raw integer cannot be carried from one enum to the other.
        /// </summary>
        ListCode,StudyGroupCode,MemberCode,IsOfficial,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
    };

    public interface IBmStudyMember
    {
        Boolean CreateStudyMember(TBrStudyMember info);
        TBrStudyMemberSet ReadStudyMember(TBrStudyMember info, TBrStudyMemberFields fields, TBrStudyMemberOrders orders, TCoPageObject page);
        TBrStudyMemberSet ReadStudyMember(string[] codes, TBrStudyMemberFields fields);
        Boolean UpdateStudyMember(TBrStudyMember info, TBrStudyMemberFields fields);
        Boolean DeleteStudyMember(TBrStudyMember info);
        Boolean DeleteStudyMember(string[] codes);
    }
}
