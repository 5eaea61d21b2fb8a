/*
 * Declares create, read, update and delete methods for instance records, with batch read and
 * delete by string code arrays.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCInstance
{
    /// <summary>
    /// Twelve members implicitly valued 0 to 11: Status is 8 and IsInvalId is 9, so inserting a
    /// member earlier shifts both.
    /// </summary>
    public enum BrWSCCInstanceField
    {
        InstanceId,
        DeployId,
        Ip,
        Ipv,
        SystemVersionNo,
        DatabaseVersionNo,
        ServerVersionNo,
        ActionVersionNo,
        Status,
        IsInvalId,
        MakeTime,
        Remark
    }
    public interface IBmWSCCInstance
    {
        bool CreateWSCCInstance(TBrWSCCInstance info);
        TBrWSCCInstanceSet ReadWSCCInstance(TBrWSCCInstance info, TBrWSCCInstanceFields fields,
            TBrWSCCInstanceOrders orders, TCoPageObject page);
        /// <summary>
        /// The code-array read takes a field set but no ordering or page.
        /// </summary>
        TBrWSCCInstanceSet ReadWSCCInstance(string[] codes, TBrWSCCInstanceFields fields);
        bool UpdateWSCCInstance(TBrWSCCInstance info, TBrWSCCInstanceFields fields);
        bool DeleteWSCCInstance(TBrWSCCInstance info);
        bool DeleteWSCCInstance(string[] codes);
    }
}
