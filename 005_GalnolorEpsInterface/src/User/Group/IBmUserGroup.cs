/*
 * Declares the operations for user groups and their members. Group records get create, update, and
 * single or batch delete, plus queries by example or by codes. Member records get a smaller set.
 * Two enums name each record's columns.
 */
using Galnolor.CoDatabase;
namespace Galnolor.EpsInterface.User.Group
{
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
    /// A member row pairs a GroupId, documented the same way as the group's own key, with a
    /// UserCode.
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

    public interface IBmUserGroup
    {
        bool CreateUserGroupInfo(TBrUserGroupInfo info);
        /// <summary>
        /// Queries by an example record, with a field selection, an ordering and a page object.
        /// </summary>
        TBrUserGroupInfoSet ReadUserGroupInfo(TBrUserGroupInfo info, TBrUserGroupInfoFields fields,
            TBrUserGroupInfoOrders orders, TCoPageObject page);
        TBrUserGroupInfoSet ReadUserGroupInfo(string[] codes, TBrUserGroupInfoFields fields);
        bool UpdateUserGroupInfo(TBrUserGroupInfo info, TBrUserGroupInfoFields fields);
        bool DeleteUserGroupInfo(TBrUserGroupInfo info);
        bool DeleteUserGroupInfo(string[] codes);

        /// <summary>
        /// Members have no code-array read or batch delete, so callers address them only through an
        /// example record.
        /// </summary>
        bool CreateUserGroupMember(TBrUserGroupMember info);
        TBrUserGroupMemberSet ReadUserGroupMember(TBrUserGroupMember info, TBrUserGroupMemberFields fields,
            TBrUserGroupMemberOrders orders, TCoPageObject page);
        bool UpdateUserGroupMember(TBrUserGroupMember info, TBrUserGroupMemberFields fields);
        bool DeleteUserGroupMember(TBrUserGroupMember info);
    }
}
