/*
 * Declares the combination paper info member enum and the interface for that record's create,
 * read, update and delete calls. Reads return a TBrCombinationPaperInfoSet, and writes return
 * bool.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CombinationPaperInfo
{
    public enum BrCombinationPaperInfoField
    {
        /// <summary>
        /// Values run 0 to 12, with ExaminationCode 1, PaperState 4, PaperMan 5 and PaperDate 6.
        /// </summary>
        CombinationCode = 0, ExaminationCode = 1, CourseCode = 2, MaterialCode = 3, PaperState = 4, PaperMan = 5, PaperDate = 6, IsFail = 7, MakeMan = 8, MakeTime = 9, EditMan = 10, EditTime = 11, Remark = 12 
    }

    public interface IBmCombinationPaperInfo
    {
        bool CreateCombinationPaperInfo(TBrCombinationPaperInfo info);
        /// <summary>
        /// The paged read takes a sample record plus fields, orders and a TCoPageObject.
        /// </summary>
        TBrCombinationPaperInfoSet ReadCombinationPaperInfo(TBrCombinationPaperInfo info, TBrCombinationPaperInfoFields fields, TBrCombinationPaperInfoOrders orders, TCoPageObject page);
        TBrCombinationPaperInfoSet ReadCombinationPaperInfo(string[] codes, TBrCombinationPaperInfoFields fields);
        bool UpdateCombinationPaperInfo(TBrCombinationPaperInfo info, TBrCombinationPaperInfoFields fields);
        bool DeleteCombinationPaperInfo(TBrCombinationPaperInfo info);
        bool DeleteCombinationPaperInfo(string[] codes);
    }

}
