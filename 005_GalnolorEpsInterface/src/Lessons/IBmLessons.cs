/*
 * Declares the column enum and six-method contract for TBrLessons records.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Lessons
{
	/// <summary>
	/// IsDelete comes after Remark, so IsDelete is 13 while Remark is 12; LessonsId starts the
	/// count at 0.
	/// </summary>
	public enum BrLessonsField
	{
		LessonsId,LessonsName,TermCode,UnitCode,SortOrder,LessonsTime,LessonsType,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark,IsDelete
	};
	/// <summary>
	/// BrLessons 表的业务模型方法
	/// </summary>
	public interface IBmLessons
	{
		bool CreateLessons(TBrLessons info);

		TBrLessonsSet ReadLessons(
			TBrLessons info,
			TBrLessonsFields fields,
			TBrLessonsOrders orders,
			TCoPageObject page);

		/// <summary>
		/// Reads by code strings with a field selection only, with no ordering or page.
		/// </summary>
		TBrLessonsSet ReadLessons(string[] codes,
			TBrLessonsFields fields);

		bool UpdateLessons(
			TBrLessons info,
			TBrLessonsFields fields);

		bool DeleteLessons(TBrLessons info);

		bool DeleteLessons(string[] codes);
	}
}
