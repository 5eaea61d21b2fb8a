/*
 * Declares create, read, update and delete methods for actuator version records. Unlike the
 * string-keyed contracts beside it, its batch read and batch delete take long codes.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WSCCActuatorVersion
{
    public enum BrWSCCActuatorVersionField
    {
        ActuatorNo,
        PackageId,
        FactoryAssembly,
        FactoryName,
        IsInvalId,
        MakeTime,
        Remark
    }
    public interface IBmWSCCActuatorVersion
    {
        bool CreateWSCCActuatorVersion(TBrWSCCActuatorVersion info);
        TBrWSCCActuatorVersionSet ReadWSCCActuatorVersion(TBrWSCCActuatorVersion info, TBrWSCCActuatorVersionFields fields,
            TBrWSCCActuatorVersionOrders orders, TCoPageObject page);
        /// <summary>
        /// Batch read keyed by a long array and a field set only, with no ordering or page
        /// argument.
        /// </summary>
        TBrWSCCActuatorVersionSet ReadWSCCActuatorVersion(long[] codes, TBrWSCCActuatorVersionFields fields);
        bool UpdateWSCCActuatorVersion(TBrWSCCActuatorVersion info, TBrWSCCActuatorVersionFields fields);
        bool DeleteWSCCActuatorVersion(TBrWSCCActuatorVersion info);
        bool DeleteWSCCActuatorVersion(long[] codes);
    }
}
