/*
 * Declares user-log operations on TBrUserLogInfo records: create, a paged read, a code-array read,
 * update with TBrUserLogInfoFields, and delete by record or by code array.
 */
namespace Galnolor.EpsInterface.Helper.Log {
    public interface IBmLog {
        bool CreateUserLogInfo(TBrUserLogInfo info);
        
        TBrUserLogInfoSet ReadUserLogInfo(TBrUserLogInfo info, TBrUserLogInfoFields fields, TBrUserLogInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrUserLogInfoSet ReadUserLogInfo(string[] codes, TBrUserLogInfoFields fields);
        
        bool UpdateUserLogInfo(TBrUserLogInfo info, TBrUserLogInfoFields fields);
        
        bool DeleteUserLogInfo(TBrUserLogInfo info);
        
        bool DeleteUserLogInfo(string[] codes);
    }
}
