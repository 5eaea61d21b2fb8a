/*
 * Declares the column enum and six-method contract for TBrMailClassGroupList records. Reading by
 * record also takes a TBrMailClassGroupListOrders and a TCoPageObject, while reading by codes
 * takes neither.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MailClassGroupList
{
	/// <summary>
	/// Fourteen members: MailClassListCode is 0, MailClassCode 1, PlayAddress 7 and Remark 13.
	/// ClassroomCode and ClassId are separate members, at 2 and 3.
	/// </summary>
	public enum BrMailClassGroupListField
	{
		MailClassListCode,MailClassCode,ClassroomCode,ClassId,MailClassType,StartTime,EndTime,PlayAddress,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrMailClassGroupList 表的业务模型方法
	/// </summary>
	public interface IBmMailClassGroupList
	{
		bool CreateMailClassGroupList(TBrMailClassGroupList info);

		TBrMailClassGroupListSet ReadMailClassGroupList(
			TBrMailClassGroupList info,
			TBrMailClassGroupListFields fields,
			TBrMailClassGroupListOrders orders,
			TCoPageObject page);

		TBrMailClassGroupListSet ReadMailClassGroupList(string[] codes,
			TBrMailClassGroupListFields fields);

		bool UpdateMailClassGroupList(
			TBrMailClassGroupList info,
			TBrMailClassGroupListFields fields);

		bool DeleteMailClassGroupList(TBrMailClassGroupList info);

		bool DeleteMailClassGroupList(string[] codes);
	}
}
