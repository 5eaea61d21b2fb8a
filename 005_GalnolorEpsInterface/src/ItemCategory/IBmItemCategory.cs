/*
 * Declares item-category operations over TBrItemCategory records. Reads return TBrItemCategorySet,
 * either from a record with fields, orders and page, or from a code array with fields.
 */
namespace Galnolor.EpsInterface.ItemCategory {
    public interface IBmItemCategory {
        bool CreateItemCategory(TBrItemCategory info);
        
        TBrItemCategorySet ReadItemCategory(TBrItemCategory info, TBrItemCategoryFields fields, TBrItemCategoryOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrItemCategorySet ReadItemCategory(string[] codes, TBrItemCategoryFields fields);
        
        bool UpdateItemCategory(TBrItemCategory info, TBrItemCategoryFields fields);
        
        bool DeleteItemCategory(TBrItemCategory info);
        
        bool DeleteItemCategory(string[] codes);
    }
}
