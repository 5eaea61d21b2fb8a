/*
 * Declares create, read, update and delete methods for database version records. Its batch read
 * and delete take long arrays of codes instead of strings.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCDatabaseVersion
{
    /// <summary>
    /// Eight members with implicit values 0 to 7: VersionNo is 0 and Remark is 7.
    /// </summary>
    public enum BrWSCCDatabaseVersionField
    {
        VersionNo,
        VersionName,
        SetUpId,
        UpgradeId,
        Published,
        IsInvalId,
        MakeTime,
        Remark
    }
    public interface IBmWSCCDatabaseVersion
    {
        bool CreateWSCCDatabaseVersion(TBrWSCCDatabaseVersion info);
        TBrWSCCDatabaseVersionSet ReadWSCCDatabaseVersion(TBrWSCCDatabaseVersion info, TBrWSCCDatabaseVersionFields fields,
            TBrWSCCDatabaseVersionOrders orders, TCoPageObject page);
        TBrWSCCDatabaseVersionSet ReadWSCCDatabaseVersion(long[] codes, TBrWSCCDatabaseVersionFields fields);
        bool UpdateWSCCDatabaseVersion(TBrWSCCDatabaseVersion info, TBrWSCCDatabaseVersionFields fields);
        bool DeleteWSCCDatabaseVersion(TBrWSCCDatabaseVersion info);
        bool DeleteWSCCDatabaseVersion(long[] codes);
    }
}
