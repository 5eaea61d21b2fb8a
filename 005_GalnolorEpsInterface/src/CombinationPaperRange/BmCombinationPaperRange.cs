/*
 * Declares the combination paper range member enum, whose members include a CombinationCode and a
 * ChapterCode, and the interface for creating, reading, updating and deleting those records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CombinationPaperRange
{
    public enum BrCombinationPaperRangeField
    {
        /// <summary>
        /// There are nine values: PaperRangeCode 0, CombinationCode 1 and ChapterCode 2, then
        /// IsFail 3 through Remark 8.
        /// </summary>
        PaperRangeCode = 0, CombinationCode = 1, ChapterCode = 2, IsFail = 3, MakeMan = 4, MakeTime = 5, EditMan = 6, EditTime = 7, Remark = 8 
    }

    public interface IBmCombinationPaperRange
    {
        bool CreateCombinationPaperRange(TBrCombinationPaperRange info);
        TBrCombinationPaperRangeSet ReadCombinationPaperRange(TBrCombinationPaperRange info, TBrCombinationPaperRangeFields fields, TBrCombinationPaperRangeOrders orders, TCoPageObject page);
        TBrCombinationPaperRangeSet ReadCombinationPaperRange(string[] codes, TBrCombinationPaperRangeFields fields);
        bool UpdateCombinationPaperRange(TBrCombinationPaperRange info, TBrCombinationPaperRangeFields fields);
        bool DeleteCombinationPaperRange(TBrCombinationPaperRange info);
        /// <summary>
        /// Deletes in bulk by string codes.
        /// </summary>
        bool DeleteCombinationPaperRange(string[] codes);
    }

}
