/*
 * Defines the column enum and the create, read, update and delete contract for
 * TBrLessonPlanDiscussion records. Reads return TBrLessonPlanDiscussionSet and the other four
 * methods return bool.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanDiscussion
{
	/// <summary>
	/// No values are assigned, so DiscussionCode is 0, DiscussionState 4 and Remark 10; the
	/// declared order fixes those numbers.
	/// </summary>
	public enum BrLessonPlanDiscussionField
	{
		DiscussionCode,LessonPlanCode,Topic,Content,DiscussionState,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanDiscussion 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanDiscussion
	{
		bool CreateLessonPlanDiscussion(TBrLessonPlanDiscussion info);

		TBrLessonPlanDiscussionSet ReadLessonPlanDiscussion(
			TBrLessonPlanDiscussion info,
			TBrLessonPlanDiscussionFields fields,
			TBrLessonPlanDiscussionOrders orders,
			TCoPageObject page);

		TBrLessonPlanDiscussionSet ReadLessonPlanDiscussion(string[] codes,
			TBrLessonPlanDiscussionFields fields);

		bool UpdateLessonPlanDiscussion(
			TBrLessonPlanDiscussion info,
			TBrLessonPlanDiscussionFields fields);

		bool DeleteLessonPlanDiscussion(TBrLessonPlanDiscussion info);

		bool DeleteLessonPlanDiscussion(string[] codes);
	}
}
