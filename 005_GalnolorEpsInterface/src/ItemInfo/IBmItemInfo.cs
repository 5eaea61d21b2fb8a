/*
 * Declares item-info operations: create, two reads, update with TBrItemInfoFields, and delete
 * either by TBrItemInfo or by a string array of codes.
 */
namespace Galnolor.EpsInterface.ItemInfo {
    public interface IBmItemInfo {
        bool CreateItemInfo(TBrItemInfo info);
        
        TBrItemInfoSet ReadItemInfo(TBrItemInfo info, TBrItemInfoFields fields, TBrItemInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrItemInfoSet ReadItemInfo(string[] codes, TBrItemInfoFields fields);
        
        bool UpdateItemInfo(TBrItemInfo info, TBrItemInfoFields fields);
        
        bool DeleteItemInfo(TBrItemInfo info);
        
        bool DeleteItemInfo(string[] codes);
    }
}
