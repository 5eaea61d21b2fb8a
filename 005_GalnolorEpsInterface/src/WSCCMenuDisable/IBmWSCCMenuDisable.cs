/*
 * Declares create, read, update and delete methods for menu disable records, with batch read and
 * delete by string code arrays.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCMenuDisable
{
    /// <summary>
    /// Three members by implicit numbering: Code is 0, MakeTime is 1 and Remark is 2.
    /// </summary>
    public enum BrWSCCMenuDisableField
    {
        Code,
        MakeTime,
        Remark
    }
    public interface IBmWSCCMenuDisable
    {
        bool CreateWSCCMenuDisable(TBrWSCCMenuDisable info);
        TBrWSCCMenuDisableSet ReadWSCCMenuDisable(TBrWSCCMenuDisable info, TBrWSCCMenuDisableFields fields,
            TBrWSCCMenuDisableOrders orders, TCoPageObject page);
        TBrWSCCMenuDisableSet ReadWSCCMenuDisable(string[] codes, TBrWSCCMenuDisableFields fields);
        bool UpdateWSCCMenuDisable(TBrWSCCMenuDisable info, TBrWSCCMenuDisableFields fields);
        bool DeleteWSCCMenuDisable(TBrWSCCMenuDisable info);
        bool DeleteWSCCMenuDisable(string[] codes);
    }
}
