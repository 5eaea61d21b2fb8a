/*
 * Numbers the twelve holiday fields 0 through 11; StartDate and EndDate are 2 and 3, and IsDelete
 * comes last at 11.
 */
namespace Galnolor.EpsInterface.Holidays {
    public enum BrHolidaysField : int {
        HolidaysCode = 0,
        HolidaysName = 1,
        StartDate = 2,
        EndDate = 3,
        HolidaysType = 4,
        IsFail = 5,
        MakeMan = 6,
        MakeTime = 7,
        EditMan = 8,
        EditTime = 9,
        Remark = 10,
        IsDelete = 11,
    }
}
