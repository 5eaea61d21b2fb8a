/*
 * Declares homework-assignment operations on TBrHomeWorkAssign records. A caller passes either a
 * record (with fields, orders and a TCoPageObject for the paged read) or a string array of codes
 * for the other read and delete.
 */
namespace Galnolor.EpsInterface.HomeWorkAssign {
    public interface IBmHomeWorkAssign {
        bool CreateHomeWorkAssign(TBrHomeWorkAssign info);
        
        TBrHomeWorkAssignSet ReadHomeWorkAssign(TBrHomeWorkAssign info, TBrHomeWorkAssignFields fields, TBrHomeWorkAssignOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrHomeWorkAssignSet ReadHomeWorkAssign(string[] codes, TBrHomeWorkAssignFields fields);
        
        bool UpdateHomeWorkAssign(TBrHomeWorkAssign info, TBrHomeWorkAssignFields fields);
        
        bool DeleteHomeWorkAssign(TBrHomeWorkAssign info);
        
        bool DeleteHomeWorkAssign(string[] codes);
    }
}
