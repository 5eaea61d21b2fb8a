/*
 * Declares item-property operations over TBrItemInfoProperty records, with bool results for
 * create, update and both deletes.
 */
namespace Galnolor.EpsInterface.ItemInfoProperty {
    public interface IBmItemInfoProperty {
        bool CreateItemInfoProperty(TBrItemInfoProperty info);
        
        TBrItemInfoPropertySet ReadItemInfoProperty(TBrItemInfoProperty info, TBrItemInfoPropertyFields fields, TBrItemInfoPropertyOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrItemInfoPropertySet ReadItemInfoProperty(string[] codes, TBrItemInfoPropertyFields fields);
        
        bool UpdateItemInfoProperty(TBrItemInfoProperty info, TBrItemInfoPropertyFields fields);
        
        /// <summary>
        /// Deletion takes either a TBrItemInfoProperty here or, in the next overload, a string
        /// array of codes.
        /// </summary>
        bool DeleteItemInfoProperty(TBrItemInfoProperty info);
        
        bool DeleteItemInfoProperty(string[] codes);
    }
}
