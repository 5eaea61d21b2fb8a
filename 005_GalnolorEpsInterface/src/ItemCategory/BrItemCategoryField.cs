/*
 * Numbers the twelve item-category fields 0 through 11; ParentItemCode and RootItemCode follow
 * ItemCode, and DisplayOrder comes before the maker and editor entries.
 */
namespace Galnolor.EpsInterface.ItemCategory {
    public enum BrItemCategoryField : int {
        ItemCode = 0,
        ParentItemCode = 1,
        RootItemCode = 2,
        ItemNumber = 3,
        ItemName = 4,
        DisplayOrder = 5,
        MakeMan = 6,
        MakeTime = 7,
        EditMan = 8,
        EditTime = 9,
        Remark = 10,
        IsDelete = 11,
    }
}
