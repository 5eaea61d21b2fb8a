/*
 * Declares the column enum and six-method contract for TBrMailClassGroup records. Update receives
 * both a record and a TBrMailClassGroupFields selection, and both reads return
 * TBrMailClassGroupSet.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MailClassGroup
{
	/// <summary>
	/// Implicit values: MailClassCode is 0, CourseCode 1, LessonsCode 2, ClassTime 3 and Remark 9.
	/// </summary>
	public enum BrMailClassGroupField
	{
		MailClassCode,CourseCode,LessonsCode,ClassTime,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrMailClassGroup 表的业务模型方法
	/// </summary>
	public interface IBmMailClassGroup
	{
		bool CreateMailClassGroup(TBrMailClassGroup info);

		TBrMailClassGroupSet ReadMailClassGroup(
			TBrMailClassGroup info,
			TBrMailClassGroupFields fields,
			TBrMailClassGroupOrders orders,
			TCoPageObject page);

		TBrMailClassGroupSet ReadMailClassGroup(string[] codes,
			TBrMailClassGroupFields fields);

		bool UpdateMailClassGroup(
			TBrMailClassGroup info,
			TBrMailClassGroupFields fields);

		bool DeleteMailClassGroup(TBrMailClassGroup info);

		bool DeleteMailClassGroup(string[] codes);
	}
}
