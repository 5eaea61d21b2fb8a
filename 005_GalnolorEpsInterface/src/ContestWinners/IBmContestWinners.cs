/*
 * Create, read, update and delete calls for TBrContestWinners records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestWinners
{
    public interface IBmContestWinners
    {
        bool CreateContestWinners(TBrContestWinners info);
        TBrContestWinnersSet ReadContestWinners(TBrContestWinners info, TBrContestWinnersFields fields, TBrContestWinnersOrders orders, TCoPageObject page);

		/// <summary>
		/// Takes an array of codes and a fields argument and returns the same TBrContestWinnersSet
		/// type as the paged read.
		/// </summary>
		TBrContestWinnersSet ReadContestWinners(string[] codes, TBrContestWinnersFields fields);
        bool UpdateContestWinners(TBrContestWinners info, TBrContestWinnersFields fields);
        bool DeleteContestWinners(TBrContestWinners info);
		
		bool DeleteContestWinners(string[] codes);
	}
}
