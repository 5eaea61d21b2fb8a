/*
 * Declares the field enum and the create, read, update and delete contract for student reward and
 * penalty records. The interface never references the enum, so nothing in this code ties the two
 * together.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.StudentRewardPenalty
{
    public enum BrStudentRewardPenaltyField
    {
        /// <summary>
        /// Members take the default values 0 through 23 in declaration order, so inserting or
        /// reordering a name shifts every later value.
        /// </summary>
        RewardPenaltyId,StudentSource,StudentId,RewardPenaltyCate,RewardPenaltyReason,RewardPenaltyAmount,RewardPenaltyNumber,RewardPenaltyDate,CancelDate,IsCancel,CancelReason,CancelManagers,RewardName,RewardLevel,RewardCate,RewardCompany,RewardScore,PenaltyLevel,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
    };

    public interface IBmStudentRewardPenalty
    {
        Boolean CreateStudentRewardPenalty(TBrStudentRewardPenalty info);
        TBrStudentRewardPenaltySet ReadStudentRewardPenalty(TBrStudentRewardPenalty info, TBrStudentRewardPenaltyFields fields, TBrStudentRewardPenaltyOrders orders, TCoPageObject page);
        /// <summary>
        /// Lookup by an array of keys takes only a field selection. Unlike the overload above, it
        /// has no orders or page argument.
        /// </summary>
        TBrStudentRewardPenaltySet ReadStudentRewardPenalty(string[] codes, TBrStudentRewardPenaltyFields fields);
        Boolean UpdateStudentRewardPenalty(TBrStudentRewardPenalty info, TBrStudentRewardPenaltyFields fields);
        Boolean DeleteStudentRewardPenalty(TBrStudentRewardPenalty info);
        Boolean DeleteStudentRewardPenalty(string[] codes);
    }
}
