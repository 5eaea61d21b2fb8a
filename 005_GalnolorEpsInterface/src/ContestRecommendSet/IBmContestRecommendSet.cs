/*
 * Record operations on TBrContestRecommendSet, whose reads yield TBrContestRecommendSetSet values.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestRecommendSet
{
    public interface IBmContestRecommendSet
    {
        bool CreateContestRecommendSet(TBrContestRecommendSet info);
        /// <summary>
        /// The paged read takes a record instance together with field, order and page arguments;
        /// the overload below takes only codes and fields, with no ordering or paging.
        /// </summary>
        TBrContestRecommendSetSet ReadContestRecommendSet(TBrContestRecommendSet info, TBrContestRecommendSetFields fields, TBrContestRecommendSetOrders orders, TCoPageObject page);

		TBrContestRecommendSetSet ReadContestRecommendSet(string[] codes, TBrContestRecommendSetFields fields);
        bool UpdateContestRecommendSet(TBrContestRecommendSet info, TBrContestRecommendSetFields fields);
        bool DeleteContestRecommendSet(TBrContestRecommendSet info);
		
		bool DeleteContestRecommendSet(string[] codes);
	}
}
