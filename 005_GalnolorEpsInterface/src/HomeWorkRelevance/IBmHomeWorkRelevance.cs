/*
 * Declares homework-relevance operations: create, two reads returning TBrHomeWorkRelevanceSet,
 * update, and two deletes.
 */
namespace Galnolor.EpsInterface.HomeWorkRelevance {
    public interface IBmHomeWorkRelevance {
        bool CreateHomeWorkRelevance(TBrHomeWorkRelevance info);
        
        TBrHomeWorkRelevanceSet ReadHomeWorkRelevance(TBrHomeWorkRelevance info, TBrHomeWorkRelevanceFields fields, TBrHomeWorkRelevanceOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrHomeWorkRelevanceSet ReadHomeWorkRelevance(string[] codes, TBrHomeWorkRelevanceFields fields);
        
        /// <summary>
        /// Update takes the record plus a TBrHomeWorkRelevanceFields, the same Fields type that
        /// both reads accept.
        /// </summary>
        bool UpdateHomeWorkRelevance(TBrHomeWorkRelevance info, TBrHomeWorkRelevanceFields fields);
        
        bool DeleteHomeWorkRelevance(TBrHomeWorkRelevance info);
        
        bool DeleteHomeWorkRelevance(string[] codes);
    }
}
