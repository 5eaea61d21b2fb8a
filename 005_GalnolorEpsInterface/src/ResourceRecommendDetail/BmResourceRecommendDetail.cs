/*
 * Numbers the five fields of a recommendation detail row and declares its create, read, update and
 * delete contract. Reads and deletes take either a sample record or an array of codes.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceRecommendDetail
{
	/// <summary>
	/// Values run from 0 to 4 without gaps.
	/// </summary>
	public enum BrResourceRecommendDetailField : int
	{
		/// <summary>
		/// The member name DedailId is spelled as it stands, and any reference must use that
		/// spelling.
		/// </summary>
		DedailId = 0,

		RecommendCode = 1,

		RecommendSourceId = 2,

		RecommendInfoMemo = 3,

		SortOrder = 4,
	}

    public interface IBmResourceRecommendDetail
    {
        bool CreateResourceRecommendDetail(TBrResourceRecommendDetail info);

        /// <summary>
        /// Besides the sample record, this read takes field, order and page objects.
        /// </summary>
        TBrResourceRecommendDetailSet ReadResourceRecommendDetail(TBrResourceRecommendDetail info, TBrResourceRecommendDetailFields fields, TBrResourceRecommendDetailOrders orders, TCoPageObject page);

        TBrResourceRecommendDetailSet ReadResourceRecommendDetail(string[] codes, TBrResourceRecommendDetailFields fields);

        bool UpdateResourceRecommendDetail(TBrResourceRecommendDetail info, TBrResourceRecommendDetailFields fields);

        bool DeleteResourceRecommendDetail(TBrResourceRecommendDetail info);

        bool DeleteResourceRecommendDetail(string[] codes);

    }
}
