namespace Galnolor.EpsInterface.User.Group
{
    /// <summary>
    /// Field names of a user group. Implicit values start at GroupId = 0.
    /// </summary>
    public enum BrUserGroupInfoField
    {
        /// <summary>
        /// 分组主键
        /// </summary>
        GroupId,
        /// <summary>
        /// 分组名称
        /// </summary>
        GroupName,
        /// <summary>
        /// 分组描述
        /// </summary>
        Describe,
    }

    /// <summary>
    /// Field names of a group membership. Each membership pairs one GroupId with one UserCode.
    /// </summary>
    public enum BrUserGroupMemberField
    {
        /// <summary>
        /// 分组主键
        /// </summary>
        GroupId,
        /// <summary>
        /// 成员主键
        /// </summary>
        UserCode,
    }
}
