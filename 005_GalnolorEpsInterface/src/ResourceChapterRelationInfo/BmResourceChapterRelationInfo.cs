/*
 * Numbers the three fields of a row that links a resource attribute code to a chapter code. It
 * also declares the create, read, update and delete contract for these links, with code-array
 * overloads for reading and deleting.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceChapterRelationInfo
{
	/// <summary>
	/// There are only three members, numbered 0 to 2, and the row's own ID is at 0.
	/// </summary>
	public enum BrResourceChapterRelationInfoField : int
	{
		ResourceChapterRelationID = 0,

		ResourceAttributeCode = 1,

		ChapterCode = 2,
	}

    public interface IBmResourceChapterRelationInfo
    {
        bool CreateResourceChapterRelationInfo(TBrResourceChapterRelationInfo info);

        /// <summary>
        /// Unlike the codes overload below, this read also takes order and page objects.
        /// </summary>
        TBrResourceChapterRelationInfoSet ReadResourceChapterRelationInfo(TBrResourceChapterRelationInfo info, TBrResourceChapterRelationInfoFields fields, TBrResourceChapterRelationInfoOrders orders, TCoPageObject page);

        TBrResourceChapterRelationInfoSet ReadResourceChapterRelationInfo(string[] codes, TBrResourceChapterRelationInfoFields fields);

        bool UpdateResourceChapterRelationInfo(TBrResourceChapterRelationInfo info, TBrResourceChapterRelationInfoFields fields);

        bool DeleteResourceChapterRelationInfo(TBrResourceChapterRelationInfo info);

        bool DeleteResourceChapterRelationInfo(string[] codes);

    }
}
