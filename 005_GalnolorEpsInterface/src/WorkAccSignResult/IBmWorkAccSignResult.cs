/*
 * Declares create, read, update and delete methods for WorkAccSignResult records, with
 * record-based and string-code-array forms of read and delete.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkAccSignResult
{
    /// <summary>
    /// Twelve members valued 0 to 11: the six Sigr members take 0 to 5 and IsFail is 6.
    /// </summary>
    public enum BrWorkAccSignResultField
    {
        SigrCode,
        SigrMan,
        SigrTime,
        SigrState,
        SigrResult,
        SigrRecord,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
    public interface IBmWorkAccSignResult
    {
        bool CreateWorkAccSignResult(TBrWorkAccSignResult info);
        TBrWorkAccSignResultSet ReadWorkAccSignResult(TBrWorkAccSignResult info, TBrWorkAccSignResultFields fields,
            TBrWorkAccSignResultOrders orders, TCoPageObject page);
        /// <summary>
        /// This overload has no ordering or page argument.
        /// </summary>
        TBrWorkAccSignResultSet ReadWorkAccSignResult(string[] codes, TBrWorkAccSignResultFields fields);
        bool UpdateWorkAccSignResult(TBrWorkAccSignResult info, TBrWorkAccSignResultFields fields);
        bool DeleteWorkAccSignResult(TBrWorkAccSignResult info);
        bool DeleteWorkAccSignResult(string[] codes);
    }
}
