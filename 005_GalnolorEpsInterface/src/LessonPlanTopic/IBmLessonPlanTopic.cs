/*
 * Defines the column enum and the create, read, update and delete contract for TBrLessonPlanTopic
 * records. One read filters by record with ordering and paging; the other selects by codes.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanTopic
{
	/// <summary>
	/// Implicit numbering puts SpecialTopicID at 0, ParentID at 1 and Remark at 12.
	/// </summary>
	public enum BrLessonPlanTopicField
	{
		SpecialTopicID,ParentID,SpecialTopicName,SpecialTopicManager,GradeIDs,SubjectCodes,SpecialTopicConent,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanTopic 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanTopic
	{
		bool CreateLessonPlanTopic(TBrLessonPlanTopic info);

		TBrLessonPlanTopicSet ReadLessonPlanTopic(
			TBrLessonPlanTopic info,
			TBrLessonPlanTopicFields fields,
			TBrLessonPlanTopicOrders orders,
			TCoPageObject page);

		TBrLessonPlanTopicSet ReadLessonPlanTopic(string[] codes,
			TBrLessonPlanTopicFields fields);

		bool UpdateLessonPlanTopic(
			TBrLessonPlanTopic info,
			TBrLessonPlanTopicFields fields);

		bool DeleteLessonPlanTopic(TBrLessonPlanTopic info);

		bool DeleteLessonPlanTopic(string[] codes);
	}
}
