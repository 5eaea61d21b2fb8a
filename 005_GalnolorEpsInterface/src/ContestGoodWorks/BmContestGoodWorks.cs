/*
 * Declares the contest good works member enum and the interface for that record's create, read,
 * update and delete calls.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestGoodWorks
{
    public enum BrContestGoodWorksField
    {
        /// <summary>
        /// There are only eight values: GoodWorksCode 0 and WorksCode 1, then IsFail 2 through
        /// Remark 7.
        /// </summary>
        GoodWorksCode = 0, WorksCode = 1, IsFail = 2, MakeMan = 3, MakeTime = 4, EditMan = 5, EditTime = 6, Remark = 7 
    }

    public interface IBmContestGoodWorks
    {
        bool CreateContestGoodWorks(TBrContestGoodWorks info);
        TBrContestGoodWorksSet ReadContestGoodWorks(TBrContestGoodWorks info, TBrContestGoodWorksFields fields, TBrContestGoodWorksOrders orders, TCoPageObject page);
        TBrContestGoodWorksSet ReadContestGoodWorks(string[] codes, TBrContestGoodWorksFields fields);
        bool UpdateContestGoodWorks(TBrContestGoodWorks info, TBrContestGoodWorksFields fields);
        bool DeleteContestGoodWorks(TBrContestGoodWorks info);
        /// <summary>
        /// Deletes in bulk by string codes.
        /// </summary>
        bool DeleteContestGoodWorks(string[] codes);
    }

}
