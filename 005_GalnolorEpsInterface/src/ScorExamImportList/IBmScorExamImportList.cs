/*
 * Declares create, read, update and delete operations for TBrScorExamImportList records, with
 * reads returning a TBrScorExamImportListSet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ScorExamImportList
{
    public interface IBmScorExamImportList
    {
        bool CreateScorExamImportList(TBrScorExamImportList info);

        TBrScorExamImportListSet ReadScorExamImportList(TBrScorExamImportList info, TBrScorExamImportListFields fields, TBrScorExamImportListOrders orders, TCoPageObject page);

        TBrScorExamImportListSet ReadScorExamImportList(string[] codes, TBrScorExamImportListFields fields);

        /// <summary>
        /// Update takes a TBrScorExamImportListFields object with the record; create takes the
        /// record alone.
        /// </summary>
        bool UpdateScorExamImportList(TBrScorExamImportList info, TBrScorExamImportListFields fields);

        bool DeleteScorExamImportList(TBrScorExamImportList info);

        bool DeleteScorExamImportList(string[] codes);
    }
}
