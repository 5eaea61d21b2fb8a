/*
 * Declares create, read, update and delete calls for TBrContestRange records; the read and delete
 * calls each have an overload that takes an array of code strings instead of a record.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestRange
{
    public interface IBmContestRange
    {
        bool CreateContestRange(TBrContestRange info);
        TBrContestRangeSet ReadContestRange(TBrContestRange info, TBrContestRangeFields fields, TBrContestRangeOrders orders, TCoPageObject page);

		TBrContestRangeSet ReadContestRange(string[] codes, TBrContestRangeFields fields);
        bool UpdateContestRange(TBrContestRange info, TBrContestRangeFields fields);
        bool DeleteContestRange(TBrContestRange info);
		
		bool DeleteContestRange(string[] codes);
	}
}
