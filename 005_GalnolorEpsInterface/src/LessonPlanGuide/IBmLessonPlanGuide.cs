/*
 * Defines the TBrLessonPlanGuide column enum and contract. Create and update return bool, the two
 * reads return a TBrLessonPlanGuideSet, and the two deletes take either a record or a string[] of
 * codes.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanGuide
{
	/// <summary>
	/// Implicit numbering gives GuideID 0, ResourceCode 4 and Remark 11, so a member added at the
	/// end would be 12.
	/// </summary>
	public enum BrLessonPlanGuideField
	{
		GuideID,SpecialTopicID,GuideType,GuideTitle,ResourceCode,GuideConent,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonPlanGuide 表的业务模型方法
	/// </summary>
	public interface IBmLessonPlanGuide
	{
		bool CreateLessonPlanGuide(TBrLessonPlanGuide info);

		TBrLessonPlanGuideSet ReadLessonPlanGuide(
			TBrLessonPlanGuide info,
			TBrLessonPlanGuideFields fields,
			TBrLessonPlanGuideOrders orders,
			TCoPageObject page);

		TBrLessonPlanGuideSet ReadLessonPlanGuide(string[] codes,
			TBrLessonPlanGuideFields fields);

		bool UpdateLessonPlanGuide(
			TBrLessonPlanGuide info,
			TBrLessonPlanGuideFields fields);

		bool DeleteLessonPlanGuide(TBrLessonPlanGuide info);

		bool DeleteLessonPlanGuide(string[] codes);
	}
}
