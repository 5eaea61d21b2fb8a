/*
 * Declares create, read, update and delete operations for TBrSaasServiceApply records, reading
 * into a TBrSaasServiceApplySet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SaasServiceApply
{
    public interface IBmSaasServiceApply
    {
        bool CreateSaasServiceApply(TBrSaasServiceApply info);

        TBrSaasServiceApplySet ReadSaasServiceApply(TBrSaasServiceApply info, TBrSaasServiceApplyFields fields, TBrSaasServiceApplyOrders orders, TCoPageObject page);

        TBrSaasServiceApplySet ReadSaasServiceApply(string[] codes, TBrSaasServiceApplyFields fields);

        /// <summary>
        /// Takes a TBrSaasServiceApplyFields object with the record, which create does not.
        /// </summary>
        bool UpdateSaasServiceApply(TBrSaasServiceApply info, TBrSaasServiceApplyFields fields);

        bool DeleteSaasServiceApply(TBrSaasServiceApply info);

        bool DeleteSaasServiceApply(string[] codes);
    }
}
