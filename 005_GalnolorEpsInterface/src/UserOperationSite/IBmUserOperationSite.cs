/*
 * Declares create, read, update and delete methods for user operation-site records, with
 * record-based and string-code-array forms for reading and deleting.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.UserOperationSite
{
    /// <summary>
    /// Eleven members with implicit values 0 to 10: Id is 0 and Remark is 10. Reordering changes
    /// every value after the moved member.
    /// </summary>
    public enum BrUserOperationSiteField
    {
        Id,
        UserType,
        UserCode,
        SiteCode,
        IsDelete,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
    public interface IBmUserOperationSite
    {
        bool CreateUserOperationSite(TBrUserOperationSite info);
        TBrUserOperationSiteSet ReadUserOperationSite(TBrUserOperationSite info, TBrUserOperationSiteFields fields,
            TBrUserOperationSiteOrders orders, TCoPageObject page);
        TBrUserOperationSiteSet ReadUserOperationSite(string[] codes, TBrUserOperationSiteFields fields);
        bool UpdateUserOperationSite(TBrUserOperationSite info, TBrUserOperationSiteFields fields);
        bool DeleteUserOperationSite(TBrUserOperationSite info);
        bool DeleteUserOperationSite(string[] codes);
    }
}
