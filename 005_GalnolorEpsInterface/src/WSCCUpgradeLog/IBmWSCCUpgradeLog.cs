/*
 * Declares create, read, update and delete methods for upgrade log records, with record-based and
 * string-code-array forms of read and delete.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCUpgradeLog
{
    /// <summary>
    /// Eleven members implicitly valued 0 to 10: CommandId is 6 and ExceptionInfo is 7.
    /// </summary>
    public enum BrWSCCUpgradeLogField
    {
        LogId,
        InstanceId,
        UpgradeType,
        VersionNo,
        UpgradeTime,
        UpgradeResult,
        CommandId,
        ExceptionInfo,
        IsInvalId,
        MakeTime,
        Remark
    }
    public interface IBmWSCCUpgradeLog
    {
        bool CreateWSCCUpgradeLog(TBrWSCCUpgradeLog info);
        TBrWSCCUpgradeLogSet ReadWSCCUpgradeLog(TBrWSCCUpgradeLog info, TBrWSCCUpgradeLogFields fields,
            TBrWSCCUpgradeLogOrders orders, TCoPageObject page);
        /// <summary>
        /// Batch read by string codes with no ordering or page.
        /// </summary>
        TBrWSCCUpgradeLogSet ReadWSCCUpgradeLog(string[] codes, TBrWSCCUpgradeLogFields fields);
        bool UpdateWSCCUpgradeLog(TBrWSCCUpgradeLog info, TBrWSCCUpgradeLogFields fields);
        bool DeleteWSCCUpgradeLog(TBrWSCCUpgradeLog info);
        bool DeleteWSCCUpgradeLog(string[] codes);
    }
}
