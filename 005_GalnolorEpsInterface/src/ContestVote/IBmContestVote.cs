/*
 * Declares create, read, update and delete calls for TBrContestVote records, with reads and
 * deletes overloaded on either a record or an array of codes.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestVote
{
    public interface IBmContestVote
    {
        bool CreateContestVote(TBrContestVote info);
        TBrContestVoteSet ReadContestVote(TBrContestVote info, TBrContestVoteFields fields, TBrContestVoteOrders orders, TCoPageObject page);

		TBrContestVoteSet ReadContestVote(string[] codes, TBrContestVoteFields fields);
        bool UpdateContestVote(TBrContestVote info, TBrContestVoteFields fields);
        bool DeleteContestVote(TBrContestVote info);
		
		bool DeleteContestVote(string[] codes);
	}
}
