/*
 * Declares a 46-member column enum and a six-method contract for TBrLessonPlanResource records.
 * Reads return TBrLessonPlanResourceSet, and reads and deletes each accept either a record or a
 * string[] of codes.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanResource
{
	/// <summary>
	/// ResourceCode at 0 and ResourcesCode at 14 are separate members, so code that picks a column
	/// must choose the right one. ClickCounts through CommentCounts run from 30 to 33, and Remark
	/// ends the list at 45.
	/// </summary>
	public enum BrLessonPlanResourceField
	{
		ResourceCode,TownCode,SchoolCode,Field,SubjectCode,TermCode,SchoolYearCode,TeachingMaterialsCode,ChapterCode,SubjectContentId,ResourcesAttributeCode,ApplicableTermCodeStrings,UserCodeStrings,EduType,ResourcesCode,ResourcesTitle,ResourcesMemo,ResourcesContent,ResourcesType,ResourcesVersion,LanguageCode,CourseCode,KnowledgeCode,ResourcesStyle,ResourcesAuditStatus,ResourcesKeyWords,ResourcesPress,ResourcesAuthor,AuditorCode,AuditDate,ClickCounts,DownLoadCounts,FavoriteCounts,CommentCounts,AvgMarks,IsRecommend,RecommendCode,RecommendDate,IsShare,ShareDate,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanResource 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanResource
	{
		bool CreateLessonPlanResource(TBrLessonPlanResource info);

		TBrLessonPlanResourceSet ReadLessonPlanResource(
			TBrLessonPlanResource info,
			TBrLessonPlanResourceFields fields,
			TBrLessonPlanResourceOrders orders,
			TCoPageObject page);

		TBrLessonPlanResourceSet ReadLessonPlanResource(string[] codes,
			TBrLessonPlanResourceFields fields);

		bool UpdateLessonPlanResource(
			TBrLessonPlanResource info,
			TBrLessonPlanResourceFields fields);

		bool DeleteLessonPlanResource(TBrLessonPlanResource info);

		bool DeleteLessonPlanResource(string[] codes);
	}
}
