/*
 * Declares create, read, update and delete calls for TBrContestSignUp records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestSignUp
{
    public interface IBmContestSignUp
    {
        bool CreateContestSignUp(TBrContestSignUp info);
        TBrContestSignUpSet ReadContestSignUp(TBrContestSignUp info, TBrContestSignUpFields fields, TBrContestSignUpOrders orders, TCoPageObject page);

		TBrContestSignUpSet ReadContestSignUp(string[] codes, TBrContestSignUpFields fields);
        /// <summary>
        /// Update receives a fields argument alongside the record, of the same fields type the two
        /// reads take.
        /// </summary>
        bool UpdateContestSignUp(TBrContestSignUp info, TBrContestSignUpFields fields);
        bool DeleteContestSignUp(TBrContestSignUp info);
		
		bool DeleteContestSignUp(string[] codes);
	}
}
