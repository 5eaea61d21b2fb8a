/*
 * Declares homework-warning operations. Create and update take a TBrHomeworkWarning, the update
 * also a TBrHomeworkWarningFields, while read and delete each accept either a record or a code
 * array.
 */
namespace Galnolor.EpsInterface.HomeworkWarning {
    public interface IBmHomeworkWarning {
        bool CreateHomeworkWarning(TBrHomeworkWarning info);
        
        TBrHomeworkWarningSet ReadHomeworkWarning(TBrHomeworkWarning info, TBrHomeworkWarningFields fields, TBrHomeworkWarningOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrHomeworkWarningSet ReadHomeworkWarning(string[] codes, TBrHomeworkWarningFields fields);
        
        bool UpdateHomeworkWarning(TBrHomeworkWarning info, TBrHomeworkWarningFields fields);
        
        bool DeleteHomeworkWarning(TBrHomeworkWarning info);
        
        bool DeleteHomeworkWarning(string[] codes);
    }
}
