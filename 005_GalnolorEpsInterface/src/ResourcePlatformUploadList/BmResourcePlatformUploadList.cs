/*
 * Numbers the fields of a per-file upload row, covering size, file code, old and new names, state
 * and exception info. It also declares the create, read, update and delete contract for these
 * rows. Reads and deletes take either a sample record or an array of codes.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformUploadList
{
	/// <summary>
	/// Values run from 0 to 16 without gaps, and AutoId is last at 16.
	/// </summary>
	public enum BrResourcePlatformUploadListField : int
	{
		ListCode = 0,

		/// <summary>
		/// This member shares its name with the UploadCode member of the upload-info fields.
		/// </summary>
		UploadCode = 1,

		FileSize = 2,

		FileCode = 3,

		UploadTime = 4,

		OldName = 5,

		FileName = 6,

		UploadState = 7,

		ExceptionInfo = 8,

		MakeMan = 9,

		MakeTime = 10,

		EditMan = 11,

		EditTime = 12,

		Remark = 13,

		IsDelete = 14,

		IsFail = 15,

		AutoId = 16,
	}

    public interface IBmResourcePlatformUploadList
    {
        bool CreateResourcePlatformUploadList(TBrResourcePlatformUploadList info);

        TBrResourcePlatformUploadListSet ReadResourcePlatformUploadList(TBrResourcePlatformUploadList info, TBrResourcePlatformUploadListFields fields, TBrResourcePlatformUploadListOrders orders, TCoPageObject page);

        TBrResourcePlatformUploadListSet ReadResourcePlatformUploadList(string[] codes, TBrResourcePlatformUploadListFields fields);

        bool UpdateResourcePlatformUploadList(TBrResourcePlatformUploadList info, TBrResourcePlatformUploadListFields fields);

        bool DeleteResourcePlatformUploadList(TBrResourcePlatformUploadList info);

        bool DeleteResourcePlatformUploadList(string[] codes);

    }
}
