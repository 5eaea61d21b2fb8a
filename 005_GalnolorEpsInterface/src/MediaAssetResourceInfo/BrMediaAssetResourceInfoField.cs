/*
 * Declares only the BrMediaAssetResourceInfoField enum, with no methods.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaAssetResourceInfo
{
	/// <summary>
	/// Values are implicit: ResourceCode is 0, ResourcesCode 14 and DownloadIntegral 32.
	/// MakeManType sits at 39, between MakeMan at 38 and MakeTime at 40, and Remark is last at 43.
	/// </summary>
	public enum BrMediaAssetResourceInfoField
	{
		ResourceCode,ResourceCategory,FieldCode,SubjectCode,TermCode,SchoolYearCode,TeachingMaterialsCode,ChapterCode,UnitCode,SubjectContentId,ResourcesAttributeCode,ApplicableTermCodeStrings,UserCodeStrings,EduType,ResourcesCode,ResourcesTitle,ResourcesMemo,ResourcesContent,ResourcesType,ResourcesVersion,LanguageCode,CourseCode,KnowledgeCode,ResourcesStyle,ResourcesKeyWords,ResourcesPress,ResourcesAuthor,ClickCounts,DownLoadCounts,FavoriteCounts,CommentCounts,AvgMarks,DownloadIntegral,IsRecommend,RecommendCode,RecommendDate,GetWay,IsFail,MakeMan,MakeManType,MakeTime,EditMan,EditTime,Remark
	};
}
