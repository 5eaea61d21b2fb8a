/*
 * For TBrContestScore, create and update return a bool, reads return a TBrContestScoreSet, and
 * deletes accept either one record or an array of codes.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestScore
{
    public interface IBmContestScore
    {
        bool CreateContestScore(TBrContestScore info);
        TBrContestScoreSet ReadContestScore(TBrContestScore info, TBrContestScoreFields fields, TBrContestScoreOrders orders, TCoPageObject page);

		TBrContestScoreSet ReadContestScore(string[] codes, TBrContestScoreFields fields);
        bool UpdateContestScore(TBrContestScore info, TBrContestScoreFields fields);
        bool DeleteContestScore(TBrContestScore info);
		
		bool DeleteContestScore(string[] codes);
	}
}
