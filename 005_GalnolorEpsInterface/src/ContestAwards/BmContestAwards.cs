/*
 * Declares the contest awards member enum and the interface for creating, reading, updating and
 * deleting award records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestAwards
{
    public enum BrContestAwardsField
    {
        /// <summary>
        /// There are sixteen values, 0 to 15, including AwardsNumber 5, AvardsMoney 6, Incentives 7
        /// and DisplayOrder 9.
        /// </summary>
        AwardsCode = 0, ActivityCode = 1, GroupCode = 2, AwardsName = 3, AwardsType = 4, AwardsNumber = 5, AvardsMoney = 6, Incentives = 7, AwardsDiscriere = 8, DisplayOrder = 9, IsFail = 10, MakeMan = 11, MakeTime = 12, EditMan = 13, EditTime = 14, Remark = 15 
    }

    public interface IBmContestAwards
    {
        bool CreateContestAwards(TBrContestAwards info);
        /// <summary>
        /// The paged read takes a sample record, fields, orders and a TCoPageObject.
        /// </summary>
        TBrContestAwardsSet ReadContestAwards(TBrContestAwards info, TBrContestAwardsFields fields, TBrContestAwardsOrders orders, TCoPageObject page);
        TBrContestAwardsSet ReadContestAwards(string[] codes, TBrContestAwardsFields fields);
        bool UpdateContestAwards(TBrContestAwards info, TBrContestAwardsFields fields);
        bool DeleteContestAwards(TBrContestAwards info);
        bool DeleteContestAwards(string[] codes);
    }

}
