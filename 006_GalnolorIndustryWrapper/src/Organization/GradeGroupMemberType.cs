/*
 * Roles a grade-group member can hold. Numbering starts at 1, so a default value of 0 matches no
 * role.
 */
namespace Galnolor.IndustryWrapper.Organization
{
    public enum GradeGroupMemberType
    {
        Unknown = -1,
        Manager             = 1,   // 管理员
        PreparingLeader     = 2,   // 备课负责人
        Teacher             = 3,   // 年级组成员
        TeachingAffairs     = 4    // 教务
    }
}
