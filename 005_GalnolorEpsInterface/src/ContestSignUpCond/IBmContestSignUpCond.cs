/*
 * Create, read, update and delete calls for TBrContestSignUpCond records, with the same member
 * shape as the ContestSignUpCondition interface but with its own record and set types.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestSignUpCond
{
    public interface IBmContestSignUpCond
    {
        bool CreateContestSignUpCond(TBrContestSignUpCond info);
        TBrContestSignUpCondSet ReadContestSignUpCond(TBrContestSignUpCond info, TBrContestSignUpCondFields fields, TBrContestSignUpCondOrders orders, TCoPageObject page);

		TBrContestSignUpCondSet ReadContestSignUpCond(string[] codes, TBrContestSignUpCondFields fields);
        bool UpdateContestSignUpCond(TBrContestSignUpCond info, TBrContestSignUpCondFields fields);
        bool DeleteContestSignUpCond(TBrContestSignUpCond info);
		
		bool DeleteContestSignUpCond(string[] codes);
	}
}
