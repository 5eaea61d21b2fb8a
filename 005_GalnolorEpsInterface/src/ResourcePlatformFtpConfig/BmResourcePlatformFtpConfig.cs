/*
 * Numbers the fields of an FTP configuration row: name, address, port, upload and download
 * credentials, and audit columns. It also declares the create, read, update and delete contract
 * for these rows, with sample-record and code-array overloads.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformFtpConfig
{
	/// <summary>
	/// Values run from 0 to 13 without gaps, and FtpPort is at 7, after both credential pairs.
	/// </summary>
	public enum BrResourcePlatformFtpConfigField : int
	{
		FtpID = 0,

		FtpName = 1,

		FtpAddress = 2,

		FtpCode = 3,

		FtpPassword = 4,

		FtpDownCode = 5,

		FtpDownPassword = 6,

		FtpPort = 7,

		IsFail = 8,

		MakeMan = 9,

		MakeTime = 10,

		EditMan = 11,

		EditTime = 12,

		Remark = 13,
	}

    public interface IBmResourcePlatformFtpConfig
    {
        bool CreateResourcePlatformFtpConfig(TBrResourcePlatformFtpConfig info);

        TBrResourcePlatformFtpConfigSet ReadResourcePlatformFtpConfig(TBrResourcePlatformFtpConfig info, TBrResourcePlatformFtpConfigFields fields, TBrResourcePlatformFtpConfigOrders orders, TCoPageObject page);

        /// <summary>
        /// This overload looks rows up by an array of codes, with no order or page object.
        /// </summary>
        TBrResourcePlatformFtpConfigSet ReadResourcePlatformFtpConfig(string[] codes, TBrResourcePlatformFtpConfigFields fields);

        bool UpdateResourcePlatformFtpConfig(TBrResourcePlatformFtpConfig info, TBrResourcePlatformFtpConfigFields fields);

        bool DeleteResourcePlatformFtpConfig(TBrResourcePlatformFtpConfig info);

        bool DeleteResourcePlatformFtpConfig(string[] codes);

    }
}
