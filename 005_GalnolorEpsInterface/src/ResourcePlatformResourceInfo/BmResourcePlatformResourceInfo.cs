/*
 * Numbers the fields of a platform resource row and declares its create, read, update and delete
 * contract. The row covers classification codes, descriptive text, usage counters, recommendation
 * data and audit columns. Reads and deletes take either a sample record or an array of codes.
 */
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourcePlatformResourceInfo
{
	/// <summary>
	/// Values run from 0 to 42 without gaps. The enum has a ResourceCode member at 0 and a separate
	/// ResourcesCode member at 13.
	/// </summary>
	public enum BrResourcePlatformResourceInfoField : int
	{
		ResourceCode = 0,

		ResourceCategory = 1,

		FieldCode = 2,

		SubjectCode = 3,

		TermCode = 4,

		SchoolYearCode = 5,

		TeachingMaterialsCode = 6,

		ChapterCode = 7,

		SubjectContentId = 8,

		ResourcesAttributeCode = 9,

		ApplicableTermCodeStrings = 10,

		UserCodeStrings = 11,

		EduType = 12,

		ResourcesCode = 13,

		ResourcesTitle = 14,

		ResourcesMemo = 15,

		ResourcesContent = 16,

		ResourcesType = 17,

		ResourcesVersion = 18,

		LanguageCode = 19,

		CourseCode = 20,

		KnowledgeCode = 21,

		ResourcesStyle = 22,

		ResourcesKeyWords = 23,

		ResourcesPress = 24,

		ResourcesAuthor = 25,

		/// <summary>
		/// ClickCounts through AvgMarks occupy 26 to 30, and DownloadIntegral follows at 31.
		/// </summary>
		ClickCounts = 26,

		DownLoadCounts = 27,

		FavoriteCounts = 28,

		CommentCounts = 29,

		AvgMarks = 30,

		DownloadIntegral = 31,

		IsRecommend = 32,

		RecommendCode = 33,

		RecommendDate = 34,

		GetWay = 35,

		IsFail = 36,

		MakeMan = 37,

		MakeManType = 38,

		MakeTime = 39,

		EditMan = 40,

		EditTime = 41,

		Remark = 42,
	}

    public interface IBmResourcePlatformResourceInfo
    {
        bool CreateResourcePlatformResourceInfo(TBrResourcePlatformResourceInfo info);

        /// <summary>
        /// This read takes a sample record together with field, order and page objects. The
        /// overload below drops the order and page objects.
        /// </summary>
        TBrResourcePlatformResourceInfoSet ReadResourcePlatformResourceInfo(TBrResourcePlatformResourceInfo info, TBrResourcePlatformResourceInfoFields fields, TBrResourcePlatformResourceInfoOrders orders, TCoPageObject page);

        TBrResourcePlatformResourceInfoSet ReadResourcePlatformResourceInfo(string[] codes, TBrResourcePlatformResourceInfoFields fields);

        bool UpdateResourcePlatformResourceInfo(TBrResourcePlatformResourceInfo info, TBrResourcePlatformResourceInfoFields fields);

        bool DeleteResourcePlatformResourceInfo(TBrResourcePlatformResourceInfo info);

        bool DeleteResourcePlatformResourceInfo(string[] codes);

    }
}
