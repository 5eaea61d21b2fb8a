/*
 * Declares the combination paper type list member enum and the interface for creating, reading,
 * updating and deleting those records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CombinationPaperTypeList
{
    public enum BrCombinationPaperTypeListField
    {
        /// <summary>
        /// There are eleven values: TypeListCode 0, CombinationCode 1, TypeCode 2, ChapterCode 3
        /// and QuestionNumber 4, then IsFail 5 through Remark 10.
        /// </summary>
        TypeListCode = 0, CombinationCode = 1, TypeCode = 2, ChapterCode = 3, QuestionNumber = 4, IsFail = 5, MakeMan = 6, MakeTime = 7, EditMan = 8, EditTime = 9, Remark = 10 
    }

    public interface IBmCombinationPaperTypeList
    {
        bool CreateCombinationPaperTypeList(TBrCombinationPaperTypeList info);
        /// <summary>
        /// The paged read returns a TBrCombinationPaperTypeListSet for a sample record, fields,
        /// orders and a TCoPageObject.
        /// </summary>
        TBrCombinationPaperTypeListSet ReadCombinationPaperTypeList(TBrCombinationPaperTypeList info, TBrCombinationPaperTypeListFields fields, TBrCombinationPaperTypeListOrders orders, TCoPageObject page);
        TBrCombinationPaperTypeListSet ReadCombinationPaperTypeList(string[] codes, TBrCombinationPaperTypeListFields fields);
        bool UpdateCombinationPaperTypeList(TBrCombinationPaperTypeList info, TBrCombinationPaperTypeListFields fields);
        bool DeleteCombinationPaperTypeList(TBrCombinationPaperTypeList info);
        bool DeleteCombinationPaperTypeList(string[] codes);
    }

}
