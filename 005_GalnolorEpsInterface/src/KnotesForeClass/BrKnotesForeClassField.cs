/*
 * Numbers the thirteen KnotesForeClass fields 0 through 12, with the plan, school year, term,
 * chapter, grade and class codes after ForeCode.
 */
namespace Galnolor.EpsInterface.KnotesForeClass {
    public enum BrKnotesForeClassField : int {
        ForeCode = 0,
        ForePlanCode = 1,
        SchoolYearId = 2,
        SchoolTermId = 3,
        ChapterCode = 4,
        GradeCode = 5,
        ClassCode = 6,
        IsFail = 7,
        MakeMan = 8,
        MakeTime = 9,
        EditMan = 10,
        EditTime = 11,
        Remark = 12,
    }
}
