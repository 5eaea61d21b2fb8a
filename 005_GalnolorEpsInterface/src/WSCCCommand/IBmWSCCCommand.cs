/*
 * Declares create, read, update and delete methods for command records, with record-based and
 * string-code-array forms of read and delete.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCCommand
{
    /// <summary>
    /// CommandId through Remark take implicit values 0 to 9 in order, so ExeResult is 5 and ExeTime
    /// is 7; reordering renumbers them.
    /// </summary>
    public enum BrWSCCCommandField
    {
        CommandId,
        InstanceId,
        CommandType,
        CommandValue,
        Status,
        ExeResult,
        MakeTime,
        ExeTime,
        ExceptionInfo,
        Remark
    }
    public interface IBmWSCCCommand
    {
        bool CreateWSCCCommand(TBrWSCCCommand info);
        TBrWSCCCommandSet ReadWSCCCommand(TBrWSCCCommand info, TBrWSCCCommandFields fields,
            TBrWSCCCommandOrders orders, TCoPageObject page);
        TBrWSCCCommandSet ReadWSCCCommand(string[] codes, TBrWSCCCommandFields fields);
        bool UpdateWSCCCommand(TBrWSCCCommand info, TBrWSCCCommandFields fields);
        bool DeleteWSCCCommand(TBrWSCCCommand info);
        bool DeleteWSCCCommand(string[] codes);
    }
}
