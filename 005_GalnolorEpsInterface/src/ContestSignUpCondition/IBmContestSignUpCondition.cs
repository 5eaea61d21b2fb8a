/*
 * Operations on TBrContestSignUpCondition records, returning a bool from writes and a
 * TBrContestSignUpConditionSet from reads.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestSignUpCondition
{
    public interface IBmContestSignUpCondition
    {
        bool CreateContestSignUpCondition(TBrContestSignUpCondition info);
        TBrContestSignUpConditionSet ReadContestSignUpCondition(TBrContestSignUpCondition info, TBrContestSignUpConditionFields fields, TBrContestSignUpConditionOrders orders, TCoPageObject page);

		TBrContestSignUpConditionSet ReadContestSignUpCondition(string[] codes, TBrContestSignUpConditionFields fields);
        bool UpdateContestSignUpCondition(TBrContestSignUpCondition info, TBrContestSignUpConditionFields fields);
        bool DeleteContestSignUpCondition(TBrContestSignUpCondition info);
		
		/// <summary>
		/// Deletion by codes mirrors the read by codes: both take a plain string array rather than
		/// a record instance.
		/// </summary>
		bool DeleteContestSignUpCondition(string[] codes);
	}
}
