/*
 * Declares the ContestScoreSet member enum and the interface for creating, reading, updating and
 * deleting those records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ConTestScoreSet
{
    public enum BrContestScoreSetField
    {
        /// <summary>
        /// There are eleven values: ExpertsCode 0, ActivityCode 1, GroupCode 2, LevelCode 3 and
        /// ExpertsMan 4, then IsFail 5 through Remark 10.
        /// </summary>
        ExpertsCode = 0, ActivityCode = 1, GroupCode = 2, LevelCode = 3, ExpertsMan = 4, IsFail = 5, MakeMan = 6, MakeTime = 7, EditMan = 8, EditTime = 9, Remark = 10 
    }

    public interface IBmContestScoreSet
    {
        bool CreateContestScoreSet(TBrContestScoreSet info);
        TBrContestScoreSetSet ReadContestScoreSet(TBrContestScoreSet info, TBrContestScoreSetFields fields, TBrContestScoreSetOrders orders, TCoPageObject page);
        /// <summary>
        /// Reads by string codes and a fields object.
        /// </summary>
        TBrContestScoreSetSet ReadContestScoreSet(string[] codes, TBrContestScoreSetFields fields);
        bool UpdateContestScoreSet(TBrContestScoreSet info, TBrContestScoreSetFields fields);
        bool DeleteContestScoreSet(TBrContestScoreSet info);
        bool DeleteContestScoreSet(string[] codes);
    }

}
