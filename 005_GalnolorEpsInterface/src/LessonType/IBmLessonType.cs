/*
 * Declares the column enum and six-method contract for TBrLessonType records, returning
 * TBrLessonTypeSet from the reads and bool from the other methods.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonType
{
	/// <summary>
	/// LessonTypeCode is 0, SortOrder 4 and Remark 11. IsDelete and IsFail are distinct members, at
	/// 5 and 6.
	/// </summary>
	public enum BrLessonTypeField
	{
		LessonTypeCode,LessonTypeName,TermCode,SubjectCode,SortOrder,IsDelete,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrLessonType 表的业务模型方法
	/// </summary>
	public interface IBmLessonType
	{
		bool CreateLessonType(TBrLessonType info);

		TBrLessonTypeSet ReadLessonType(
			TBrLessonType info,
			TBrLessonTypeFields fields,
			TBrLessonTypeOrders orders,
			TCoPageObject page);

		TBrLessonTypeSet ReadLessonType(string[] codes,
			TBrLessonTypeFields fields);

		bool UpdateLessonType(
			TBrLessonType info,
			TBrLessonTypeFields fields);

		bool DeleteLessonType(TBrLessonType info);

		bool DeleteLessonType(string[] codes);
	}
}
