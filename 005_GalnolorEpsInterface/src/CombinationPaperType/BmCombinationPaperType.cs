/*
 * Declares the combination paper type member enum and the interface that creates, reads, updates
 * and deletes such records, with no behavior of its own.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CombinationPaperType
{
    public enum BrCombinationPaperTypeField
    {
        /// <summary>
        /// Values run 0 to 13, with QuestionType 2, OrderNumber 3, OrderTitle 4, QuestionScore 5,
        /// QuestionNumber 6 and TypeIntroduce 7.
        /// </summary>
        TypeCode = 0, CombinationCode = 1, QuestionType = 2, OrderNumber = 3, OrderTitle = 4, QuestionScore = 5, QuestionNumber = 6, TypeIntroduce = 7, IsFail = 8, MakeMan = 9, MakeTime = 10, EditMan = 11, EditTime = 12, Remark = 13 
    }

    public interface IBmCombinationPaperType
    {
        bool CreateCombinationPaperType(TBrCombinationPaperType info);
        TBrCombinationPaperTypeSet ReadCombinationPaperType(TBrCombinationPaperType info, TBrCombinationPaperTypeFields fields, TBrCombinationPaperTypeOrders orders, TCoPageObject page);
        /// <summary>
        /// Looks records up by string codes, with no orders or page argument.
        /// </summary>
        TBrCombinationPaperTypeSet ReadCombinationPaperType(string[] codes, TBrCombinationPaperTypeFields fields);
        bool UpdateCombinationPaperType(TBrCombinationPaperType info, TBrCombinationPaperTypeFields fields);
        bool DeleteCombinationPaperType(TBrCombinationPaperType info);
        bool DeleteCombinationPaperType(string[] codes);
    }

}
