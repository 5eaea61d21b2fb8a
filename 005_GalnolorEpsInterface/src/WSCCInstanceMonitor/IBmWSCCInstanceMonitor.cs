/*
 * Declares create, read, update and delete methods for instance monitor records, with record-based
 * and string-code-array forms of read and delete.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCInstanceMonitor
{
    /// <summary>
    /// Monitor is the first member at 0 and InstanceId is 1; the six values run to Remark at 5.
    /// </summary>
    public enum BrWSCCInstanceMonitorField
    {
        Monitor,
        InstanceId,
        DisconnectionTime,
        ConnectionTime,
        MakeTime,
        Remark
    }
    public interface IBmWSCCInstanceMonitor
    {
        bool CreateWSCCInstanceMonitor(TBrWSCCInstanceMonitor info);
        TBrWSCCInstanceMonitorSet ReadWSCCInstanceMonitor(TBrWSCCInstanceMonitor info, TBrWSCCInstanceMonitorFields fields,
            TBrWSCCInstanceMonitorOrders orders, TCoPageObject page);
        TBrWSCCInstanceMonitorSet ReadWSCCInstanceMonitor(string[] codes, TBrWSCCInstanceMonitorFields fields);
        bool UpdateWSCCInstanceMonitor(TBrWSCCInstanceMonitor info, TBrWSCCInstanceMonitorFields fields);
        bool DeleteWSCCInstanceMonitor(TBrWSCCInstanceMonitor info);
        bool DeleteWSCCInstanceMonitor(string[] codes);
    }
}
