/*
 * Declares the StudyGroup field enum and a six-method contract over TBrStudyGroupInfo records:
 * create, two reads, update and two deletes.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StudyGroup
{
    public enum BrStudyGroupInfoField
    {
        /// <summary>
        /// Members are numbered 0 to 16 in declaration order, with StudyGroupCode at 0 and Remark
        /// at 16, so inserting a name shifts every value after it.
        /// </summary>
        StudyGroupCode,StudyGroupName,Summary,CompanyType,CompanyCode,CollegeCode,Photo,LeaderCode,GroupProperty,Visits,MemberCount,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
    };

    public interface IBmStudyGroup
    {
        Boolean CreateStudyGroupInfo(TBrStudyGroupInfo info);
        TBrStudyGroupInfoSet ReadStudyGroupInfo(TBrStudyGroupInfo info, TBrStudyGroupInfoFields fields, TBrStudyGroupInfoOrders orders, TCoPageObject page);
        TBrStudyGroupInfoSet ReadStudyGroupInfo(string[] codes, TBrStudyGroupInfoFields fields);
        Boolean UpdateStudyGroupInfo(TBrStudyGroupInfo info, TBrStudyGroupInfoFields fields);
        Boolean DeleteStudyGroupInfo(TBrStudyGroupInfo info);
        Boolean DeleteStudyGroupInfo(string[] codes);
    }
}
