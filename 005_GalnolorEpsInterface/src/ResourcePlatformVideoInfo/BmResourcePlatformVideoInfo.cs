/*
 * Numbers the fields of a video row that holds a system code, record ID, name, size, a JSON field
 * and a state. It also declares the create, read, update and delete contract for these rows. Reads
 * and deletes take either a sample record or an array of codes.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformVideoInfo
{
	/// <summary>
	/// Values run from 0 to 13 without gaps, and IsDelete comes last at 13, after Remark.
	/// </summary>
	public enum BrResourcePlatformVideoInfoField : int
	{
		VideoCode = 0,

		SystemCode = 1,

		RecordId = 2,

		VideoName = 3,

		FileSize = 4,

		VideoJson = 5,

		VideoState = 6,

		IsFail = 7,

		MakeMan = 8,

		MakeTime = 9,

		EditMan = 10,

		EditTime = 11,

		Remark = 12,

		IsDelete = 13,
	}

    public interface IBmResourcePlatformVideoInfo
    {
        bool CreateResourcePlatformVideoInfo(TBrResourcePlatformVideoInfo info);

        TBrResourcePlatformVideoInfoSet ReadResourcePlatformVideoInfo(TBrResourcePlatformVideoInfo info, TBrResourcePlatformVideoInfoFields fields, TBrResourcePlatformVideoInfoOrders orders, TCoPageObject page);

        TBrResourcePlatformVideoInfoSet ReadResourcePlatformVideoInfo(string[] codes, TBrResourcePlatformVideoInfoFields fields);

        bool UpdateResourcePlatformVideoInfo(TBrResourcePlatformVideoInfo info, TBrResourcePlatformVideoInfoFields fields);

        bool DeleteResourcePlatformVideoInfo(TBrResourcePlatformVideoInfo info);

        /// <summary>
        /// Deletes by an array of codes instead of by a sample record.
        /// </summary>
        bool DeleteResourcePlatformVideoInfo(string[] codes);

    }
}
