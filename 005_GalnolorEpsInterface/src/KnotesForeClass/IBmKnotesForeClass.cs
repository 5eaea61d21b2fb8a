/*
 * Declares KnotesForeClass operations. Reads return a TBrKnotesForeClassSet, either paged from a
 * sample record with fields and orders or looked up by a string array of codes.
 */
namespace Galnolor.EpsInterface.KnotesForeClass {
    public interface IBmKnotesForeClass {
        bool CreateKnotesForeClass(TBrKnotesForeClass info);
        
        TBrKnotesForeClassSet ReadKnotesForeClass(TBrKnotesForeClass info, TBrKnotesForeClassFields fields, TBrKnotesForeClassOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrKnotesForeClassSet ReadKnotesForeClass(string[] codes, TBrKnotesForeClassFields fields);
        
        bool UpdateKnotesForeClass(TBrKnotesForeClass info, TBrKnotesForeClassFields fields);
        
        bool DeleteKnotesForeClass(TBrKnotesForeClass info);
        
        bool DeleteKnotesForeClass(string[] codes);
    }
}
