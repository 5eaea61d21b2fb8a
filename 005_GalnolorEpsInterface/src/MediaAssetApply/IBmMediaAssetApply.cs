/*
 * Declares the column enum and six-method contract for TBrMediaAssetApply records. Reads and
 * deletes each take either a record or a string[] of codes.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaAssetApply
{
	/// <summary>
	/// This enum has no IsFail member, so MakeMan follows ApprovalStaff directly at 10 and Remark
	/// is 14.
	/// </summary>
	public enum BrMediaAssetApplyField
	{
		ApplyCode,ApplyStaff,CompanyType,ApplyCompanyCode,BorrowStartDate,BorrowEndDate,ApprovalStatus,ApprovalDate,ApprovalIdea,ApprovalStaff,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrMediaAssetApply 表的业务模型方法
	/// </summary>
	public interface IBmMediaAssetApply
	{
		bool CreateMediaAssetApply(TBrMediaAssetApply info);

		TBrMediaAssetApplySet ReadMediaAssetApply(
			TBrMediaAssetApply info,
			TBrMediaAssetApplyFields fields,
			TBrMediaAssetApplyOrders orders,
			TCoPageObject page);

		TBrMediaAssetApplySet ReadMediaAssetApply(string[] codes,
			TBrMediaAssetApplyFields fields);

		bool UpdateMediaAssetApply(
			TBrMediaAssetApply info,
			TBrMediaAssetApplyFields fields);

		bool DeleteMediaAssetApply(TBrMediaAssetApply info);

		bool DeleteMediaAssetApply(string[] codes);
	}
}
