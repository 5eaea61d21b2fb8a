/*
 * Declares index-detail operations that return bool for create, update and both deletes. The two
 * reads return TBrIndexDetailsSet, one paged with orders and one by code array.
 */
namespace Galnolor.EpsInterface.IndexDetails {
    public interface IBmIndexDetails {
        bool CreateIndexDetails(TBrIndexDetails info);
        
        TBrIndexDetailsSet ReadIndexDetails(TBrIndexDetails info, TBrIndexDetailsFields fields, TBrIndexDetailsOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrIndexDetailsSet ReadIndexDetails(string[] codes, TBrIndexDetailsFields fields);
        
        bool UpdateIndexDetails(TBrIndexDetails info, TBrIndexDetailsFields fields);
        
        bool DeleteIndexDetails(TBrIndexDetails info);
        
        bool DeleteIndexDetails(string[] codes);
    }
}
