/*
 * Numbers the ten item-info fields 0 through 9, with ItemCode second and IsDelete last.
 */
namespace Galnolor.EpsInterface.ItemInfo {
    public enum BrItemInfoField : int {
        InfoCode = 0,
        ItemCode = 1,
        InfoNumber = 2,
        InfoName = 3,
        MakeMan = 4,
        MakeTime = 5,
        EditMan = 6,
        EditTime = 7,
        Remark = 8,
        IsDelete = 9,
    }
}
