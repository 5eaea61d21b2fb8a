/*
 * Declares the twenty-five-member contest activity enum and the interface for creating, reading,
 * updating and deleting activity records. Writes return bool, and reads return a
 * TBrContestActivitySet.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestActivity
{
    public enum BrContestActivityField
    {
        /// <summary>
        /// Values run 0 to 24, including RegistrationDeadline 11, WorksDeadline 12,
        /// ActivityStartDate 13, ActivityEndDate 14, ActivityStatus 17 and LevelSteps 18.
        /// </summary>
        ActivityCode = 0, ActivityName = 1, Organizers = 2, Recvisits = 3, ActivityObject = 4, RegistRation = 5, ActivityDiscriere = 6, ActivityForm = 7, HowToEnter = 8, Process = 9, RatingCriteria = 10, RegistrationDeadline = 11, WorksDeadline = 12, ActivityStartDate = 13, ActivityEndDate = 14, ActivityAwardsDate = 15, UserType = 16, ActivityStatus = 17, LevelSteps = 18, IsFail = 19, MakeMan = 20, MakeTime = 21, EditMan = 22, EditTime = 23, Remark = 24 
    }

    public interface IBmContestActivity
    {
        bool CreateContestActivity(TBrContestActivity info);
        TBrContestActivitySet ReadContestActivity(TBrContestActivity info, TBrContestActivityFields fields, TBrContestActivityOrders orders, TCoPageObject page);
        /// <summary>
        /// The code lookup takes string codes and has no paging argument.
        /// </summary>
        TBrContestActivitySet ReadContestActivity(string[] codes, TBrContestActivityFields fields);
        bool UpdateContestActivity(TBrContestActivity info, TBrContestActivityFields fields);
        bool DeleteContestActivity(TBrContestActivity info);
        bool DeleteContestActivity(string[] codes);
    }

}
