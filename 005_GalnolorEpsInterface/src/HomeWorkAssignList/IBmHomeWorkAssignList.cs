/*
 * Declares operations on homework-assignment list records, with bool results for create, update
 * and both deletes.
 */
namespace Galnolor.EpsInterface.HomeWorkAssignList {
    public interface IBmHomeWorkAssignList {
        bool CreateHomeWorkAssignList(TBrHomeWorkAssignList info);
        
        TBrHomeWorkAssignListSet ReadHomeWorkAssignList(TBrHomeWorkAssignList info, TBrHomeWorkAssignListFields fields, TBrHomeWorkAssignListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        /// <summary>
        /// This read takes only a code array and a field selection, with no orders or
        /// TCoPageObject, so the caller passes no sort order or page here.
        /// </summary>
        TBrHomeWorkAssignListSet ReadHomeWorkAssignList(string[] codes, TBrHomeWorkAssignListFields fields);
        
        bool UpdateHomeWorkAssignList(TBrHomeWorkAssignList info, TBrHomeWorkAssignListFields fields);
        
        bool DeleteHomeWorkAssignList(TBrHomeWorkAssignList info);
        
        bool DeleteHomeWorkAssignList(string[] codes);
    }
}
