/*
 * Declares create, read, update and delete calls for chapter practice entries, with bool results
 * for writes.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ChapterPracticeInfo
{
    public interface IBmChapterPracticeInfo
    {
        bool CreateChapterPracticeInfo(TBrChapterPracticeInfo info);
        /// <summary>
        /// Reads from a sample entry with fields, orders and a TCoPageObject page, or, in the
        /// overload below, from codes and fields.
        /// </summary>
        TBrChapterPracticeInfoSet ReadChapterPracticeInfo(
            TBrChapterPracticeInfo info,
            TBrChapterPracticeInfoFields fields,
            TBrChapterPracticeInfoOrders orders,
            TCoPageObject page);
        TBrChapterPracticeInfoSet ReadChapterPracticeInfo(
            string[] codes,
            TBrChapterPracticeInfoFields fields);
        bool UpdateChapterPracticeInfo(
            TBrChapterPracticeInfo info,
            TBrChapterPracticeInfoFields fields);
        bool DeleteChapterPracticeInfo(TBrChapterPracticeInfo info);
        bool DeleteChapterPracticeInfo(string[] codes);
    }

}
