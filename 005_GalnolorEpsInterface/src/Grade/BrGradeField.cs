/*
 * Numbers the grade fields 0 through 9, with IsDelete last at 9, after Remark.
 */
namespace Galnolor.EpsInterface.Grade {
    public enum BrGradeField : int {
        GradeId = 0,
        SchoolStage = 1,
        GradeName = 2,
        IsFail = 3,
        MakeMan = 4,
        MakeTime = 5,
        EditMan = 6,
        EditTime = 7,
        Remark = 8,
        IsDelete = 9,
    }
}
