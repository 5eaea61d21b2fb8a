/*
 * Declares create, read, update and delete methods for service config records. Batch read and
 * delete are keyed by arrays of CoEnumerateInteger rather than strings or longs.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCServiceConfig
{
    /// <summary>
    /// ConfigType, ConfigValue and Remark take implicit values 0, 1 and 2.
    /// </summary>
    public enum BrWSCCServiceConfigField
    {
        ConfigType,
        ConfigValue,
        Remark
    }

    public interface IBmWSCCServiceConfig
    {
        bool CreateWSCCServiceConfig(TBrWSCCServiceConfig info);
        TBrWSCCServiceConfigSet ReadWSCCServiceConfig(TBrWSCCServiceConfig info, TBrWSCCServiceConfigFields fields,
            TBrWSCCServiceConfigOrders orders, TCoPageObject page);
        TBrWSCCServiceConfigSet ReadWSCCServiceConfig(CoEnumerateInteger[] codes, TBrWSCCServiceConfigFields fields);
        bool UpdateWSCCServiceConfig(TBrWSCCServiceConfig info, TBrWSCCServiceConfigFields fields);
        bool DeleteWSCCServiceConfig(TBrWSCCServiceConfig info);
        bool DeleteWSCCServiceConfig(CoEnumerateInteger[] codes);
    }
}
