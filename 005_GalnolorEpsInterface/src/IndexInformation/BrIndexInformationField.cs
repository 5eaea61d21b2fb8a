/*
 * Numbers the ten index-information fields 0 through 9, with RootCode and ParentCode after
 * IndexCode and DepartCode after IndexName.
 */
namespace Galnolor.EpsInterface.IndexInformation {
    public enum BrIndexInformationField : int {
        IndexCode = 0,
        RootCode = 1,
        ParentCode = 2,
        IndexName = 3,
        DepartCode = 4,
        MakeMan = 5,
        MakeTime = 6,
        EditMan = 7,
        EditTime = 8,
        Remark = 9,
    }
}
