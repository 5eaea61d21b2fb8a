/*
 * Declares create, read, update and delete methods for function suit records, with batch read and
 * delete by string code arrays.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCFunctionSuit
{
    /// <summary>
    /// SuitId, DeployId and Folder are 0, 1 and 2, and the six members run to Remark at 5 by
    /// implicit numbering.
    /// </summary>
    public enum BrWSCCFunctionSuitField
    {
        SuitId,
        DeployId,
        Folder,
        IsInvalId,
        MakeTime,
        Remark
    }
    public interface IBmWSCCFunctionSuit
    {
        bool CreateWSCCFunctionSuit(TBrWSCCFunctionSuit info);
        TBrWSCCFunctionSuitSet ReadWSCCFunctionSuit(TBrWSCCFunctionSuit info, TBrWSCCFunctionSuitFields fields,
            TBrWSCCFunctionSuitOrders orders, TCoPageObject page);
        TBrWSCCFunctionSuitSet ReadWSCCFunctionSuit(string[] codes, TBrWSCCFunctionSuitFields fields);
        bool UpdateWSCCFunctionSuit(TBrWSCCFunctionSuit info, TBrWSCCFunctionSuitFields fields);
        bool DeleteWSCCFunctionSuit(TBrWSCCFunctionSuit info);
        bool DeleteWSCCFunctionSuit(string[] codes);
    }
}
