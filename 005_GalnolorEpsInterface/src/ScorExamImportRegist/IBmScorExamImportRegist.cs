/*
 * Declares the create, read, update and delete contract for TBrScorExamImportRegist records,
 * offering reads and deletes both by record and by an array of codes.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ScorExamImportRegist
{
    public interface IBmScorExamImportRegist
    {
        bool CreateScorExamImportRegist(TBrScorExamImportRegist info);

        TBrScorExamImportRegistSet ReadScorExamImportRegist(TBrScorExamImportRegist info, TBrScorExamImportRegistFields fields, TBrScorExamImportRegistOrders orders, TCoPageObject page);

        TBrScorExamImportRegistSet ReadScorExamImportRegist(string[] codes, TBrScorExamImportRegistFields fields);

        /// <summary>
        /// Update pairs the record with a field set.
        /// </summary>
        bool UpdateScorExamImportRegist(TBrScorExamImportRegist info, TBrScorExamImportRegistFields fields);

        bool DeleteScorExamImportRegist(TBrScorExamImportRegist info);

        bool DeleteScorExamImportRegist(string[] codes);
    }
}
