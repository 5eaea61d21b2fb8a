/*
 * Declares the chapter-practice-wrong contract: an enum naming the record's members and an
 * interface for create, read, update and delete calls, with no behavior of its own. Both Read
 * overloads return a TBrChapterPracticeWrongSet, while the write calls report only a bool.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ChapterPracticeWrong
{
    public enum BrChapterPracticeWrongField
    {
        /// <summary>
        /// Each value is set explicitly and they run without gaps from WrongCode at 0 to Remark at
        /// 10, so (int)ChapterCode is 3.
        /// </summary>
        WrongCode = 0, CourseCode = 1, MaterialCode = 2, ChapterCode = 3, QuestionCode = 4, IsFail = 5, MakeMan = 6, MakeTime = 7, EditMan = 8, EditTime = 9, Remark = 10 
    }

    public interface IBmChapterPracticeWrong
    {
        bool CreateChapterPracticeWrong(TBrChapterPracticeWrong info);
        TBrChapterPracticeWrongSet ReadChapterPracticeWrong(TBrChapterPracticeWrong info, TBrChapterPracticeWrongFields fields, TBrChapterPracticeWrongOrders orders, TCoPageObject page);
        TBrChapterPracticeWrongSet ReadChapterPracticeWrong(string[] codes, TBrChapterPracticeWrongFields fields);
        bool UpdateChapterPracticeWrong(TBrChapterPracticeWrong info, TBrChapterPracticeWrongFields fields);
        bool DeleteChapterPracticeWrong(TBrChapterPracticeWrong info);
        bool DeleteChapterPracticeWrong(string[] codes);
    }

}
