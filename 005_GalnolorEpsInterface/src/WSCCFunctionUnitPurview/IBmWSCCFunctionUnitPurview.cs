/*
 * Declares create, read, update and delete methods for function unit purview records. Read and
 * delete each have a record form and a string-code-array form.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCFunctionUnitPurview
{
    /// <summary>
    /// Values run from PurviewId at 0 to Remark at 6 by implicit numbering; any insertion renumbers
    /// the members after it.
    /// </summary>
    public enum BrWSCCFunctionUnitPurviewField
    {
        PurviewId,
        Folder,
        PurviewCode,
        PurviewName,
        IsInvalId,
        MakeTime,
        Remark
    }
    public interface IBmWSCCFunctionUnitPurview
    {
        bool CreateWSCCFunctionUnitPurview(TBrWSCCFunctionUnitPurview info);
        TBrWSCCFunctionUnitPurviewSet ReadWSCCFunctionUnitPurview(TBrWSCCFunctionUnitPurview info, TBrWSCCFunctionUnitPurviewFields fields,
            TBrWSCCFunctionUnitPurviewOrders orders, TCoPageObject page);
        /// <summary>
        /// The batch form takes no ordering or page argument.
        /// </summary>
        TBrWSCCFunctionUnitPurviewSet ReadWSCCFunctionUnitPurview(string[] codes, TBrWSCCFunctionUnitPurviewFields fields);
        bool UpdateWSCCFunctionUnitPurview(TBrWSCCFunctionUnitPurview info, TBrWSCCFunctionUnitPurviewFields fields);
        bool DeleteWSCCFunctionUnitPurview(TBrWSCCFunctionUnitPurview info);
        bool DeleteWSCCFunctionUnitPurview(string[] codes);
    }
}
