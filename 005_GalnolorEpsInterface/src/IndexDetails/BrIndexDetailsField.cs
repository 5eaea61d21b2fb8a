/*
 * Numbers the eleven index-detail fields 0 through 10, with the task, school index, index and
 * reporting codes around IndexValue.
 */
namespace Galnolor.EpsInterface.IndexDetails {
    public enum BrIndexDetailsField : int {
        IndexDetailsCode = 0,
        TaskCode = 1,
        SchoolIndexCode = 2,
        IndexCode = 3,
        IndexValue = 4,
        ReportingCode = 5,
        MakeMan = 6,
        MakeTime = 7,
        EditMan = 8,
        EditTime = 9,
        Remark = 10,
    }
}
