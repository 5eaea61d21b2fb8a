/*
 * Declares the contest level member enum and the interface for the create, read, update and delete
 * calls on level records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestLevel
{
    public enum BrContestLevelField
    {
        /// <summary>
        /// There are fifteen values, 0 to 14, including LevelSteps 2, LevelType 4, LevelParam 6 and
        /// QualifyNumber 7.
        /// </summary>
        LevelCode = 0, ActivityCode = 1, LevelSteps = 2, LevelName = 3, LevelType = 4, LevelObject = 5, LevelParam = 6, QualifyNumber = 7, LevelDiscriere = 8, IsFail = 9, MakeMan = 10, MakeTime = 11, EditMan = 12, EditTime = 13, Remark = 14 
    }

    public interface IBmContestLevel
    {
        bool CreateContestLevel(TBrContestLevel info);
        TBrContestLevelSet ReadContestLevel(TBrContestLevel info, TBrContestLevelFields fields, TBrContestLevelOrders orders, TCoPageObject page);
        TBrContestLevelSet ReadContestLevel(string[] codes, TBrContestLevelFields fields);
        bool UpdateContestLevel(TBrContestLevel info, TBrContestLevelFields fields);
        bool DeleteContestLevel(TBrContestLevel info);
        /// <summary>
        /// Deletes in bulk by string codes and returns bool.
        /// </summary>
        bool DeleteContestLevel(string[] codes);
    }

}
