/*
 * Numbers the fifteen homework-assignment fields 0 through 14, covering the homework and save
 * codes, the begin, end and finish times, the correcting code and IsRelease.
 */
namespace Galnolor.EpsInterface.HomeWorkAssign {
    public enum BrHomeWorkAssignField : int {
        DetailCode = 0,
        HomeWorkCode = 1,
        SaveType = 2,
        SaveCode = 3,
        BeginTime = 4,
        EndTime = 5,
        FinishTime = 6,
        CorrectManCode = 7,
        IsRelease = 8,
        IsFail = 9,
        MakeMan = 10,
        MakeTime = 11,
        EditMan = 12,
        EditTime = 13,
        Remark = 14,
    }
}
