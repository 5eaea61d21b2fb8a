/*
 * Declares create, read, update and delete calls for chapter entries, writes returning bool and
 * reads a TBrChapterInfoSet.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ChapterInfo
{
    public interface IBmChapterInfo
    {
        bool CreateChapterInfo(TBrChapterInfo info);
        TBrChapterInfoSet ReadChapterInfo(
            TBrChapterInfo info,
            TBrChapterInfoFields fields,
            TBrChapterInfoOrders orders,
            TCoPageObject page);
        TBrChapterInfoSet ReadChapterInfo(
            string[] codes,
            TBrChapterInfoFields fields);
        bool UpdateChapterInfo(
            TBrChapterInfo info,
            TBrChapterInfoFields fields);
        /// <summary>
        /// Delete has a sample-entry overload and, below, an array-of-codes overload.
        /// </summary>
        bool DeleteChapterInfo(TBrChapterInfo info);
        bool DeleteChapterInfo(string[] codes);
    }

}
