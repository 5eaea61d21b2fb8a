/*
 * Numbers the nine assignment-list fields 0 through 8; here IsFail comes last at 8, after Remark.
 */
namespace Galnolor.EpsInterface.HomeWorkAssignList {
    public enum BrHomeWorkAssignListField : int {
        ListCode = 0,
        DetailCode = 1,
        StudentCode = 2,
        MakeMan = 3,
        MakeTime = 4,
        EditMan = 5,
        EditTime = 6,
        Remark = 7,
        IsFail = 8,
    }
}
