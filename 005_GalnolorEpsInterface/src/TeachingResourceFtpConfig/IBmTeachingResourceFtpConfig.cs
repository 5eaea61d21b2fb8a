using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachingResourceFtpConfig
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTeachingResourceFtpConfig
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeachingResourceFtpConfig(TBrTeachingResourceFtpConfig info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeachingResourceFtpConfigSet ReadTeachingResourceFtpConfig(TBrTeachingResourceFtpConfig info, TBrTeachingResourceFtpConfigFields fields, TBrTeachingResourceFtpConfigOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeachingResourceFtpConfigSet ReadTeachingResourceFtpConfig(string[] codes, TBrTeachingResourceFtpConfigFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeachingResourceFtpConfig(TBrTeachingResourceFtpConfig info, TBrTeachingResourceFtpConfigFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeachingResourceFtpConfig(TBrTeachingResourceFtpConfig info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeachingResourceFtpConfig(string[] codes);
    }

    #region TBrTeachingResourceFtpConfig
    /// <summary>
    /// Field names of the connection settings for a resource FTP server. The capitalised ID in
    /// FtpID differs from the Id used elsewhere; name lookups are case-sensitive.
    /// </summary>
    public enum BrTeachingResourceFtpConfigField
    {
        FtpID,
        FtpName,
        FtpAddress,
        FtpCode,
        /// <summary>
        /// Login fields of the server entry. FtpPort is held separately from FtpAddress.
        /// </summary>
        FtpPassword,
        FtpPort,
        /// <summary>
        /// Flag for whether this server entry is used for uploads.
        /// </summary>
        IsUpload,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    #endregion
}
