/*
 * Numbers the fourteen item-property fields 0 through 13, with InfoCode, number, name, short name,
 * type, length and DisplayOrder before the maker and editor entries.
 */
namespace Galnolor.EpsInterface.ItemInfoProperty {
    public enum BrItemInfoPropertyField : int {
        PropertyCode = 0,
        InfoCode = 1,
        PropertyNumber = 2,
        PropertyName = 3,
        PropertyShortName = 4,
        PropertyType = 5,
        PropertyLength = 6,
        DisplayOrder = 7,
        MakeMan = 8,
        MakeTime = 9,
        EditMan = 10,
        EditTime = 11,
        Remark = 12,
        IsDelete = 13,
    }
}
