/*
 * Declares the combination paper type difficulty member enum and the interface for the create,
 * read, update and delete calls on those records. One Read takes a sample record with fields,
 * orders and paging, and the other takes string codes.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CombinationPaperTypeDifficulty
{
    public enum BrCombinationPaperTypeDifficultyField
    {
        /// <summary>
        /// There are ten values, 0 to 9: TypeListCode 1, QuestionDifficulty 2 and QuestionNumber 3
        /// come before IsFail 4.
        /// </summary>
        ListDifficultCode = 0, TypeListCode = 1, QuestionDifficulty = 2, QuestionNumber = 3, IsFail = 4, MakeMan = 5, MakeTime = 6, EditMan = 7, EditTime = 8, Remark = 9 
    }

    public interface IBmCombinationPaperTypeDifficulty
    {
        bool CreateCombinationPaperTypeDifficulty(TBrCombinationPaperTypeDifficulty info);
        TBrCombinationPaperTypeDifficultySet ReadCombinationPaperTypeDifficulty(TBrCombinationPaperTypeDifficulty info, TBrCombinationPaperTypeDifficultyFields fields, TBrCombinationPaperTypeDifficultyOrders orders, TCoPageObject page);
        TBrCombinationPaperTypeDifficultySet ReadCombinationPaperTypeDifficulty(string[] codes, TBrCombinationPaperTypeDifficultyFields fields);
        /// <summary>
        /// Update returns bool and takes the matching fields type alongside the record.
        /// </summary>
        bool UpdateCombinationPaperTypeDifficulty(TBrCombinationPaperTypeDifficulty info, TBrCombinationPaperTypeDifficultyFields fields);
        bool DeleteCombinationPaperTypeDifficulty(TBrCombinationPaperTypeDifficulty info);
        bool DeleteCombinationPaperTypeDifficulty(string[] codes);
    }

}
