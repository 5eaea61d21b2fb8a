/*
 * Declares create, read, update and delete methods for command type records, with batch read and
 * delete by string code arrays.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCCommandType
{
    public enum BrWSCCCommandTypeField
    {
        CommandType,
        CommandName,
        Remark
    }
    public interface IBmWSCCCommandType
    {
        bool CreateWSCCCommandType(TBrWSCCCommandType info);
        TBrWSCCCommandTypeSet ReadWSCCCommandType(TBrWSCCCommandType info, TBrWSCCCommandTypeFields fields,
            TBrWSCCCommandTypeOrders orders, TCoPageObject page);
        /// <summary>
        /// Reads by codes with a field set but no ordering or page.
        /// </summary>
        TBrWSCCCommandTypeSet ReadWSCCCommandType(string[] codes, TBrWSCCCommandTypeFields fields);
        bool UpdateWSCCCommandType(TBrWSCCCommandType info, TBrWSCCCommandTypeFields fields);
        bool DeleteWSCCCommandType(TBrWSCCCommandType info);
        bool DeleteWSCCCommandType(string[] codes);
    }
}
