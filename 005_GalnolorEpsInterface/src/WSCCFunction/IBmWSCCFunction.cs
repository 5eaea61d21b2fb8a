/*
 * Declares create, read, update and delete methods for function records, with record-based and
 * string-code-array forms of read and delete.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCFunction
{
    /// <summary>
    /// Seven members, implicitly valued 0 to 6 with Folder at 0. Inserting a member ahead of any
    /// other shifts all that follow.
    /// </summary>
    public enum BrWSCCFunctionField
    {
        Folder,
        FunctionName,
        SystemVerNo,
        IsPublic,
        IsInvalId,
        MakeTime,
        Remark
    }
    public interface IBmWSCCFunction
    {
        bool CreateWSCCFunction(TBrWSCCFunction info);
        TBrWSCCFunctionSet ReadWSCCFunction(TBrWSCCFunction info, TBrWSCCFunctionFields fields,
            TBrWSCCFunctionOrders orders, TCoPageObject page);
        TBrWSCCFunctionSet ReadWSCCFunction(string[] codes, TBrWSCCFunctionFields fields);
        bool UpdateWSCCFunction(TBrWSCCFunction info, TBrWSCCFunctionFields fields);
        bool DeleteWSCCFunction(TBrWSCCFunction info);
        bool DeleteWSCCFunction(string[] codes);
    }
}
