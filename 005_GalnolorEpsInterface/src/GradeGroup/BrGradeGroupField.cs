/*
 * Numbers the fourteen grade-group fields 0 through 13; the unit type, unit code and college code
 * come before the IsDelete, IsFail, maker and editor entries.
 */
namespace Galnolor.EpsInterface.GradeGroup {
    public enum BrGradeGroupField : int {
        GradeGroupCode = 0,
        GradeGroupName = 1,
        MakeDate = 2,
        Summary = 3,
        UnitType = 4,
        UnitCode = 5,
        CollegeCode = 6,
        IsDelete = 7,
        IsFail = 8,
        MakeMan = 9,
        MakeTime = 10,
        EditMan = 11,
        EditTime = 12,
        Remark = 13,
    }
}
