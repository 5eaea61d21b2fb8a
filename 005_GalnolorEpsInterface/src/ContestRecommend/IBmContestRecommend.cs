/*
 * Lists what an implementer must provide for TBrContestRecommend: create, a paged read, a read by
 * codes, update, and deletes by record or by codes, each returning a bool or a
 * TBrContestRecommendSet.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ContestRecommend
{
    public interface IBmContestRecommend
    {
        bool CreateContestRecommend(TBrContestRecommend info);
        TBrContestRecommendSet ReadContestRecommend(TBrContestRecommend info, TBrContestRecommendFields fields, TBrContestRecommendOrders orders, TCoPageObject page);

		TBrContestRecommendSet ReadContestRecommend(string[] codes, TBrContestRecommendFields fields);
        bool UpdateContestRecommend(TBrContestRecommend info, TBrContestRecommendFields fields);
        bool DeleteContestRecommend(TBrContestRecommend info);
		
		bool DeleteContestRecommend(string[] codes);
	}
}
