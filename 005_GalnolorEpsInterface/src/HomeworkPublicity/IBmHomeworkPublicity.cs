/*
 * Declares homework-publicity operations: create, paged and code-array reads, update, and delete
 * by record or by codes.
 */
namespace Galnolor.EpsInterface.HomeworkPublicity {
    public interface IBmHomeworkPublicity {
        bool CreateHomeworkPublicity(TBrHomeworkPublicity info);
        
        TBrHomeworkPublicitySet ReadHomeworkPublicity(TBrHomeworkPublicity info, TBrHomeworkPublicityFields fields, TBrHomeworkPublicityOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        /// <summary>
        /// The codes overload pairs a string array with TBrHomeworkPublicityFields and needs no
        /// TCoPageObject.
        /// </summary>
        TBrHomeworkPublicitySet ReadHomeworkPublicity(string[] codes, TBrHomeworkPublicityFields fields);
        
        bool UpdateHomeworkPublicity(TBrHomeworkPublicity info, TBrHomeworkPublicityFields fields);
        
        bool DeleteHomeworkPublicity(TBrHomeworkPublicity info);
        
        bool DeleteHomeworkPublicity(string[] codes);
    }
}
