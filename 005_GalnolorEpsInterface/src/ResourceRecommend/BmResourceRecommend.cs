/*
 * Numbers the fields of a recommendation row that has a name, town and school codes, a memo, a
 * source type and a date range. It also declares the create, read, update and delete contract for
 * these rows, with sample-record and code-array overloads.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceRecommend
{
	/// <summary>
	/// Values run from 0 to 14 without gaps, and this enum has no IsFail or IsDelete member.
	/// </summary>
	public enum BrResourceRecommendField : int
	{
		RecommendCode = 0,

		RecommendName = 1,

		RecommendTownCode = 2,

		TownCode = 3,

		SchoolCode = 4,

		RecommendMemo = 5,

		SourceType = 6,

		IsTimeLimited = 7,

		StartDate = 8,

		EndDate = 9,

		MakeMan = 10,

		MakeTime = 11,

		EditMan = 12,

		EditTime = 13,

		Remark = 14,
	}

    public interface IBmResourceRecommend
    {
        bool CreateResourceRecommend(TBrResourceRecommend info);

        TBrResourceRecommendSet ReadResourceRecommend(TBrResourceRecommend info, TBrResourceRecommendFields fields, TBrResourceRecommendOrders orders, TCoPageObject page);

        TBrResourceRecommendSet ReadResourceRecommend(string[] codes, TBrResourceRecommendFields fields);

        bool UpdateResourceRecommend(TBrResourceRecommend info, TBrResourceRecommendFields fields);

        bool DeleteResourceRecommend(TBrResourceRecommend info);

        bool DeleteResourceRecommend(string[] codes);

    }
}
