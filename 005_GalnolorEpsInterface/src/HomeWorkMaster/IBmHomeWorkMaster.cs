/*
 * Declares create, read, update and delete for TBrHomeWorkMaster records. Reads return a
 * TBrHomeWorkMasterSet and take either a sample record with orders and a page or a string array of
 * codes.
 */
namespace Galnolor.EpsInterface.HomeWorkMaster {
    public interface IBmHomeWorkMaster {
        bool CreateHomeWorkMaster(TBrHomeWorkMaster info);
        
        TBrHomeWorkMasterSet ReadHomeWorkMaster(TBrHomeWorkMaster info, TBrHomeWorkMasterFields fields, TBrHomeWorkMasterOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrHomeWorkMasterSet ReadHomeWorkMaster(string[] codes, TBrHomeWorkMasterFields fields);
        
        bool UpdateHomeWorkMaster(TBrHomeWorkMaster info, TBrHomeWorkMasterFields fields);
        
        bool DeleteHomeWorkMaster(TBrHomeWorkMaster info);
        
        bool DeleteHomeWorkMaster(string[] codes);
    }
}
