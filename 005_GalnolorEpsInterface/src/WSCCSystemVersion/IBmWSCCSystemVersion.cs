/*
 * Declares create, read, update and delete methods for system version records; batch read and
 * delete take long arrays of codes.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCSystemVersion
{
    /// <summary>
    /// Ten members valued 0 to 9: DatabaseVersionNo is 2 and Reboot is 6, so reordering changes
    /// both.
    /// </summary>
    public enum BrWSCCSystemVersionField
    {
        VersionNo,
        VersionName,
        DatabaseVersionNo,
        SetUpId,
        UpgradeId,
        Published,
        Reboot,
        IsInvalId,
        MakeTime,
        Remark
    }
    public interface IBmWSCCSystemVersion
    {
        bool CreateWSCCSystemVersion(TBrWSCCSystemVersion info);
        TBrWSCCSystemVersionSet ReadWSCCSystemVersion(TBrWSCCSystemVersion info, TBrWSCCSystemVersionFields fields,
            TBrWSCCSystemVersionOrders orders, TCoPageObject page);
        TBrWSCCSystemVersionSet ReadWSCCSystemVersion(long[] codes, TBrWSCCSystemVersionFields fields);
        bool UpdateWSCCSystemVersion(TBrWSCCSystemVersion info, TBrWSCCSystemVersionFields fields);
        bool DeleteWSCCSystemVersion(TBrWSCCSystemVersion info);
        bool DeleteWSCCSystemVersion(long[] codes);
    }
}
