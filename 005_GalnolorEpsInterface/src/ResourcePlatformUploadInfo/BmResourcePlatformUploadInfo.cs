/*
 * Numbers the fields of an upload row that records a resource type, course, teaching materials,
 * chapter, MAC address and state. It also declares the create, read, update and delete contract
 * for these rows, with sample-record and code-array overloads.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformUploadInfo
{
	/// <summary>
	/// Values run from 0 to 13 without gaps, and both IsDelete (12) and IsFail (13) come after
	/// Remark.
	/// </summary>
	public enum BrResourcePlatformUploadInfoField : int
	{
		UploadCode = 0,

		ResourceType = 1,

		CourseCode = 2,

		TeachingMaterialsCode = 3,

		ChapterCode = 4,

		MacAddress = 5,

		UploadState = 6,

		MakeMan = 7,

		MakeTime = 8,

		EditMan = 9,

		EditTime = 10,

		Remark = 11,

		IsDelete = 12,

		IsFail = 13,
	}

    public interface IBmResourcePlatformUploadInfo
    {
        bool CreateResourcePlatformUploadInfo(TBrResourcePlatformUploadInfo info);

        TBrResourcePlatformUploadInfoSet ReadResourcePlatformUploadInfo(TBrResourcePlatformUploadInfo info, TBrResourcePlatformUploadInfoFields fields, TBrResourcePlatformUploadInfoOrders orders, TCoPageObject page);

        TBrResourcePlatformUploadInfoSet ReadResourcePlatformUploadInfo(string[] codes, TBrResourcePlatformUploadInfoFields fields);

        /// <summary>
        /// Takes a fields object alongside the record.
        /// </summary>
        bool UpdateResourcePlatformUploadInfo(TBrResourcePlatformUploadInfo info, TBrResourcePlatformUploadInfoFields fields);

        bool DeleteResourcePlatformUploadInfo(TBrResourcePlatformUploadInfo info);

        bool DeleteResourcePlatformUploadInfo(string[] codes);

    }
}
