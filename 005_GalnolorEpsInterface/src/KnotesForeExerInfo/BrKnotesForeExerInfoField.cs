/*
 * Numbers the ten KnotesForeExerInfo fields 0 through 9, with ForeexerID first and CourseCode,
 * Materialcode and ChapterCode next.
 */
namespace Galnolor.EpsInterface.KnotesForeExerInfo {
    public enum BrKnotesForeExerInfoField : int {
        ForeexerID = 0,
        CourseCode = 1,
        Materialcode = 2,
        ChapterCode = 3,
        IsFail = 4,
        MakeMan = 5,
        MakeTime = 6,
        EditMan = 7,
        EditTime = 8,
        Remark = 9,
    }
}
