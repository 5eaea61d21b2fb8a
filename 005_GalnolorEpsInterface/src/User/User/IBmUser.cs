/*
 * Declares create, read, update and delete methods for user-info records, plus overloads that read
 * or delete by a string array of codes. The array read takes no ordering or page.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.User.User
{
    public enum BrUserInfoField
    {
        UserId,
        IsManager,
        Describe
    }
    public interface IBmUser
    {
        bool CreateUserInfo(TBrUserInfo info);
        TBrUserInfoSet ReadUserInfo(TBrUserInfo info, TBrUserInfoFields fields, TBrUserInfoOrders orders, TCoPageObject page);
        TBrUserInfoSet ReadUserInfo(string[] codes, TBrUserInfoFields fields);
        bool UpdateUserInfo(TBrUserInfo info, TBrUserInfoFields fields);
        bool DeleteUserInfo(TBrUserInfo info);
        bool DeleteUserInfo(string[] codes);
    }
}
