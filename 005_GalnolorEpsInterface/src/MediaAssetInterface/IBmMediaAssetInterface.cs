/*
 * Declares the column enum and six-method contract for TBrMediaAssetInterface records. Update
 * pairs a record with a TBrMediaAssetInterfaceFields selection, and both reads return
 * TBrMediaAssetInterfaceSet.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaAssetInterface
{
	/// <summary>
	/// There is no IsFail member here; InterfaceCode is 0, Explain 5 and Remark 10.
	/// </summary>
	public enum BrMediaAssetInterfaceField
	{
		InterfaceCode,SiteCode,CompanyName,PersonHanding,InterfaceDate,Explain,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrMediaAssetInterface 表的业务模型方法
	/// </summary>
	public interface IBmMediaAssetInterface
	{
		bool CreateMediaAssetInterface(TBrMediaAssetInterface info);

		TBrMediaAssetInterfaceSet ReadMediaAssetInterface(
			TBrMediaAssetInterface info,
			TBrMediaAssetInterfaceFields fields,
			TBrMediaAssetInterfaceOrders orders,
			TCoPageObject page);

		TBrMediaAssetInterfaceSet ReadMediaAssetInterface(string[] codes,
			TBrMediaAssetInterfaceFields fields);

		bool UpdateMediaAssetInterface(
			TBrMediaAssetInterface info,
			TBrMediaAssetInterfaceFields fields);

		bool DeleteMediaAssetInterface(TBrMediaAssetInterface info);

		bool DeleteMediaAssetInterface(string[] codes);
	}
}
