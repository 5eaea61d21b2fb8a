/*
 * Declares create, read, update and delete methods for function unit records, with record-based
 * and string-code-array forms of read and delete.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCFunctionUnit
{
    /// <summary>
    /// Nine members valued 0 to 8 in declaration order: PurviewId is 4 and UnitUrl is 5.
    /// </summary>
    public enum BrWSCCFunctionUnitField
    {
        UnitId,
        Folder,
        UnitCode,
        UnitName,
        PurviewId,
        UnitUrl,
        IsInvalId,
        MakeTime,
        Remark
    }
    public interface IBmWSCCFunctionUnit
    {
        bool CreateWSCCFunctionUnit(TBrWSCCFunctionUnit info);
        TBrWSCCFunctionUnitSet ReadWSCCFunctionUnit(TBrWSCCFunctionUnit info, TBrWSCCFunctionUnitFields fields,
            TBrWSCCFunctionUnitOrders orders, TCoPageObject page);
        TBrWSCCFunctionUnitSet ReadWSCCFunctionUnit(string[] codes, TBrWSCCFunctionUnitFields fields);
        bool UpdateWSCCFunctionUnit(TBrWSCCFunctionUnit info, TBrWSCCFunctionUnitFields fields);
        bool DeleteWSCCFunctionUnit(TBrWSCCFunctionUnit info);
        bool DeleteWSCCFunctionUnit(string[] codes);
    }
}
