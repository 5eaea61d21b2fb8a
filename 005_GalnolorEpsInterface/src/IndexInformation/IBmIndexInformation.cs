/*
 * Declares index-information operations: create, a paged read, a code-array read, update, and two
 * deletes.
 */
namespace Galnolor.EpsInterface.IndexInformation {
    public interface IBmIndexInformation {
        bool CreateIndexInformation(TBrIndexInformation info);
        
        TBrIndexInformationSet ReadIndexInformation(TBrIndexInformation info, TBrIndexInformationFields fields, TBrIndexInformationOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrIndexInformationSet ReadIndexInformation(string[] codes, TBrIndexInformationFields fields);
        
        bool UpdateIndexInformation(TBrIndexInformation info, TBrIndexInformationFields fields);
        
        bool DeleteIndexInformation(TBrIndexInformation info);
        
        /// <summary>
        /// The code-array delete is the only write here that takes no TBrIndexInformation.
        /// </summary>
        bool DeleteIndexInformation(string[] codes);
    }
}
