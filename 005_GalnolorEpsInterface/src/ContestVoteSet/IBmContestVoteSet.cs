/*
 * Operations on TBrContestVoteSet records, whose reads return TBrContestVoteSetSet.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestVoteSet
{
    public interface IBmContestVoteSet
    {
        bool CreateContestVoteSet(TBrContestVoteSet info);
        /// <summary>
        /// Only this read takes orders and a TCoPageObject; the codes overload below has neither.
        /// </summary>
        TBrContestVoteSetSet ReadContestVoteSet(TBrContestVoteSet info, TBrContestVoteSetFields fields, TBrContestVoteSetOrders orders, TCoPageObject page);

		TBrContestVoteSetSet ReadContestVoteSet(string[] codes, TBrContestVoteSetFields fields);
        bool UpdateContestVoteSet(TBrContestVoteSet info, TBrContestVoteSetFields fields);
        bool DeleteContestVoteSet(TBrContestVoteSet info);
		
		bool DeleteContestVoteSet(string[] codes);
	}
}
