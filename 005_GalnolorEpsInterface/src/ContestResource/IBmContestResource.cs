/*
 * Create, read, update and delete calls for TBrContestResource records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestResource
{
    public interface IBmContestResource
    {
        bool CreateContestResource(TBrContestResource info);
        TBrContestResourceSet ReadContestResource(TBrContestResource info, TBrContestResourceFields fields, TBrContestResourceOrders orders, TCoPageObject page);

		/// <summary>
		/// This read takes an array of codes and a fields argument, with no orders or page object,
		/// unlike the overload above.
		/// </summary>
		TBrContestResourceSet ReadContestResource(string[] codes, TBrContestResourceFields fields);
        bool UpdateContestResource(TBrContestResource info, TBrContestResourceFields fields);
        bool DeleteContestResource(TBrContestResource info);
		
		bool DeleteContestResource(string[] codes);
	}
}
