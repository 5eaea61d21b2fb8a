/*
 * For TBrContestWorks, create and update return a bool, both reads return a TBrContestWorksSet,
 * and both deletes return a bool, taking either a record or an array of codes.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestWorks
{
    public interface IBmContestWorks
    {
        bool CreateContestWorks(TBrContestWorks info);
        TBrContestWorksSet ReadContestWorks(TBrContestWorks info, TBrContestWorksFields fields, TBrContestWorksOrders orders, TCoPageObject page);

		TBrContestWorksSet ReadContestWorks(string[] codes, TBrContestWorksFields fields);
        bool UpdateContestWorks(TBrContestWorks info, TBrContestWorksFields fields);
        bool DeleteContestWorks(TBrContestWorks info);
		
		bool DeleteContestWorks(string[] codes);
	}
}
