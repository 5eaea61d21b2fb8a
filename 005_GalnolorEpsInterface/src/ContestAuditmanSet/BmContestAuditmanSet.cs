/*
 * Declares the ContestAuditmanSet member enum and the interface for create, read, update and
 * delete calls on those records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestAuditmanSet
{
    public enum BrContestAuditmanSetField
    {
        /// <summary>
        /// There are ten values: AuditCode 0, ActivityCode 1, GroupCode 2 and AuditmanCode 3, then
        /// IsFail 4 through Remark 9.
        /// </summary>
        AuditCode = 0, ActivityCode = 1, GroupCode = 2, AuditmanCode = 3, IsFail = 4, MakeMan = 5, MakeTime = 6, EditMan = 7, EditTime = 8, Remark = 9 
    }

    public interface IBmContestAuditmanSet
    {
        bool CreateContestAuditmanSet(TBrContestAuditmanSet info);
        TBrContestAuditmanSetSet ReadContestAuditmanSet(TBrContestAuditmanSet info, TBrContestAuditmanSetFields fields, TBrContestAuditmanSetOrders orders, TCoPageObject page);
        TBrContestAuditmanSetSet ReadContestAuditmanSet(string[] codes, TBrContestAuditmanSetFields fields);
        bool UpdateContestAuditmanSet(TBrContestAuditmanSet info, TBrContestAuditmanSetFields fields);
        /// <summary>
        /// Deletes by record here and by string codes in the overload below.
        /// </summary>
        bool DeleteContestAuditmanSet(TBrContestAuditmanSet info);
        bool DeleteContestAuditmanSet(string[] codes);
    }

}
