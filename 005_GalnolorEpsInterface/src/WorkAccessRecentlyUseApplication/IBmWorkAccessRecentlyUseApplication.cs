/*
 * Declares create, read, update and delete methods for recently used application records. The
 * paged read takes a record, a field set, an ordering and a page object. The batch read and batch
 * delete take a string array of codes, so only the record-based read can order or page.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkAccessRecentlyUseApplication
{
    /// <summary>
    /// Fourteen members valued 0 to 13: LoginTime is 3 and UserType is 7.
    /// </summary>
    public enum BrWorkAccessRecentlyUseApplicationField
    {
        UseCode,
        ApplicationCode,
        ApplicationName,
        LoginTime,
        Domain,
        UnitType,
        UnitCode,
        UserType,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
    public interface IBmWorkAccessRecentlyUseApplication
    {
        bool CreateWorkAccessRecentlyUseApplication(TBrWorkAccessRecentlyUseApplication info);
        TBrWorkAccessRecentlyUseApplicationSet ReadWorkAccessRecentlyUseApplication(TBrWorkAccessRecentlyUseApplication info,
            TBrWorkAccessRecentlyUseApplicationFields fields,
            TBrWorkAccessRecentlyUseApplicationOrders orders, TCoPageObject page);
        TBrWorkAccessRecentlyUseApplicationSet ReadWorkAccessRecentlyUseApplication(string[] codes, TBrWorkAccessRecentlyUseApplicationFields fields);
        bool UpdateWorkAccessRecentlyUseApplication(TBrWorkAccessRecentlyUseApplication info, TBrWorkAccessRecentlyUseApplicationFields fields);
        bool DeleteWorkAccessRecentlyUseApplication(TBrWorkAccessRecentlyUseApplication info);
        bool DeleteWorkAccessRecentlyUseApplication(string[] codes);
    }
}
