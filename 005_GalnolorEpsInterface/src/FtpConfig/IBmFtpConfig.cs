/*
 * Declares FTP-config operations: writes return bool and reads return TBrFtpConfigSet. Records are
 * addressed either by a TBrFtpConfig instance or by an array of codes.
 */
namespace Galnolor.EpsInterface.FtpConfig {
    public interface IBmFtpConfig {
        bool CreateFtpConfig(TBrFtpConfig info);
        TBrFtpConfigSet ReadFtpConfig(TBrFtpConfig info, TBrFtpConfigFields fields, TBrFtpConfigOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrFtpConfigSet ReadFtpConfig(string[] codes, TBrFtpConfigFields fields);
        bool UpdateFtpConfig(TBrFtpConfig info, TBrFtpConfigFields fields);
        bool DeleteFtpConfig(TBrFtpConfig info);
        bool DeleteFtpConfig(string[] codes);
    }
}
