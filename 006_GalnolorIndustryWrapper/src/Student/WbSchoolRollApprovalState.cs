/*
 * Approval progress of a school-roll change; its default value of 0 is Draft, not Unknown.
 */
namespace Galnolor.IndustryWrapper.Student
{
    public enum WbSchoolRollApprovalState
    {
         Unknown = -1  ,//枚举：unknown
         Draft = 0  ,//枚举：草稿
         WaitApproval = 1  ,//枚举：待审批
         HaveApproved = 2  ,//枚举：已审批
    }
}
