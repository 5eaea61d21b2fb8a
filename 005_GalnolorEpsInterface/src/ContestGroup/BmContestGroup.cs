/*
 * Declares the contest group member enum and the interface for creating, reading, updating and
 * deleting group records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestGroup
{
    public enum BrContestGroupField
    {
        /// <summary>
        /// There are eleven values, including GroupName 2, GroupDiscriere 3, IsAll 4 and Remark 10.
        /// </summary>
        GroupCode = 0, ActivityCode = 1, GroupName = 2, GroupDiscriere = 3, IsAll = 4, IsFail = 5, MakeMan = 6, MakeTime = 7, EditMan = 8, EditTime = 9, Remark = 10 
    }

    public interface IBmContestGroup
    {
        bool CreateContestGroup(TBrContestGroup info);
        TBrContestGroupSet ReadContestGroup(TBrContestGroup info, TBrContestGroupFields fields, TBrContestGroupOrders orders, TCoPageObject page);
        /// <summary>
        /// Reads by string codes with a fields object.
        /// </summary>
        TBrContestGroupSet ReadContestGroup(string[] codes, TBrContestGroupFields fields);
        bool UpdateContestGroup(TBrContestGroup info, TBrContestGroupFields fields);
        bool DeleteContestGroup(TBrContestGroup info);
        bool DeleteContestGroup(string[] codes);
    }

}
