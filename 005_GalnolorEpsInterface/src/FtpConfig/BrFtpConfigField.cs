/*
 * Numbers the fourteen FTP-config fields 0 through 13, from FtpID and the connection settings to
 * the maker, editor and Remark entries.
 */
namespace Galnolor.EpsInterface.FtpConfig {
    public enum BrFtpConfigField : int {
        FtpID = 0,
        FtpName = 1,
        FtpAddress = 2,
        FtpCode = 3,
        FtpPassword = 4,
        FtpPort = 5,
        FtpType = 6,
        IsUpload = 7,
        IsFail = 8,
        MakeMan = 9,
        MakeTime = 10,
        EditMan = 11,
        EditTime = 12,
        Remark = 13,
    }
}
