/*
 * Declares create, read, update and delete methods for WS method list records, with batch read and
 * delete by string code arrays.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSMethodList
{
    /// <summary>
    /// Eleven implicitly numbered members, with WSCode at 0 and Remark at 10.
    /// </summary>
    public enum BrWSMethodListField
    {
        WSCode,
        WSName,
        WSMethod,
        Explain,
        Address,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
    public interface IBmWSMethodList
    {
        bool CreateWSMethodList(TBrWSMethodList info);
        TBrWSMethodListSet ReadWSMethodList(TBrWSMethodList info, TBrWSMethodListFields fields,
            TBrWSMethodListOrders orders, TCoPageObject page);
        TBrWSMethodListSet ReadWSMethodList(string[] codes, TBrWSMethodListFields fields);
        bool UpdateWSMethodList(TBrWSMethodList info, TBrWSMethodListFields fields);
        bool DeleteWSMethodList(TBrWSMethodList info);
        bool DeleteWSMethodList(string[] codes);
    }
}
