/*
 * Declares the column enum and six-method contract for TBrMediaAssetApplyList records, with both
 * reads returning TBrMediaAssetApplyListSet.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaAssetApplyList
{
	/// <summary>
	/// Eight members and no IsFail: ListCode is 0, ApplyCode 1 and ResourceCode 2, then MakeMan at
	/// 3 through Remark at 7.
	/// </summary>
	public enum BrMediaAssetApplyListField
	{
		ListCode,ApplyCode,ResourceCode,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrMediaAssetApplyList 表的业务模型方法
	/// </summary>
	public interface IBmMediaAssetApplyList
	{
		bool CreateMediaAssetApplyList(TBrMediaAssetApplyList info);

		TBrMediaAssetApplyListSet ReadMediaAssetApplyList(
			TBrMediaAssetApplyList info,
			TBrMediaAssetApplyListFields fields,
			TBrMediaAssetApplyListOrders orders,
			TCoPageObject page);

		/// <summary>
		/// The codes-based read takes only a field selection, with no ordering or page.
		/// </summary>
		TBrMediaAssetApplyListSet ReadMediaAssetApplyList(string[] codes,
			TBrMediaAssetApplyListFields fields);

		bool UpdateMediaAssetApplyList(
			TBrMediaAssetApplyList info,
			TBrMediaAssetApplyListFields fields);

		bool DeleteMediaAssetApplyList(TBrMediaAssetApplyList info);

		bool DeleteMediaAssetApplyList(string[] codes);
	}
}
