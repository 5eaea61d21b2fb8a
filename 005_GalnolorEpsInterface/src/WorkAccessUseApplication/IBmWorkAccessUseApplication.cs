/*
 * Declares create, read, update and delete methods for used application records, with record-based
 * and string-code-array forms of read and delete.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.WorkAccessUseApplication
{
    /// <summary>
    /// Fifteen members valued 0 to 14. The columns match the recently used application enum, except
    /// that AddTime sits at 3 where that enum has LoginTime, and DisplayOrder is added at 8, which
    /// moves IsFail to 9.
    /// </summary>
    public enum BrWorkAccessUseApplicationField
    {
        UseCode,
        ApplicationCode,
        ApplicationName,
        AddTime,
        Domain,
        UnitType,
        UnitCode,
        UserType,
        DisplayOrder,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
    public interface IBmWorkAccessUseApplication
    {
        bool CreateWorkAccessUseApplication(TBrWorkAccessUseApplication info);
        TBrWorkAccessUseApplicationSet ReadWorkAccessUseApplication(TBrWorkAccessUseApplication info, 
            TBrWorkAccessUseApplicationFields fields,
            TBrWorkAccessUseApplicationOrders orders, TCoPageObject page);
        TBrWorkAccessUseApplicationSet ReadWorkAccessUseApplication(string[] codes, TBrWorkAccessUseApplicationFields fields);
        bool UpdateWorkAccessUseApplication(TBrWorkAccessUseApplication info, TBrWorkAccessUseApplicationFields fields);
        bool DeleteWorkAccessUseApplication(TBrWorkAccessUseApplication info);
        bool DeleteWorkAccessUseApplication(string[] codes);
    }
}
