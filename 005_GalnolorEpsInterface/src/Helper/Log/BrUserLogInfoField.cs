/*
 * Numbers the twelve user-log fields 0 through 11, from LogId through the user, host, operation
 * and relating entries to Remark.
 */
namespace Galnolor.EpsInterface.Helper.Log {
    public enum BrUserLogInfoField : int {
        LogId = 0,
        UserCode = 1,
        UserName = 2,
        HostIp = 3,
        HostName = 4,
        OpTime = 5,
        OpType = 6,
        RelatingType = 7,
        RelatingId = 8,
        OpInfo = 9,
        AppCode = 10,
        Remark = 11,
    }
}
