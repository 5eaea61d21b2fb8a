/*
 * Declares the column enum and six-method contract for TBrMediaAssetKnowledgeDecomposition
 * records. The first read combines a filled record, a field selection, an ordering and a
 * TCoPageObject; the second narrows by a string[] of codes with fields only.
 */
using Newtonsoft.Json;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaAssetKnowledgeDecomposition
{
	/// <summary>
	/// By declared order, DecompositionCode is 0, ResourceCode 1, FileCode 2, KnowledgeCode 3,
	/// StartTime 4, EndTime 5 and Remark 11.
	/// </summary>
	public enum BrMediaAssetKnowledgeDecompositionField
	{
		DecompositionCode,ResourceCode,FileCode,KnowledgeCode,StartTime,EndTime,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark
	};
	/// <summary>
	/// BrMediaAssetKnowledgeDecomposition 表的业务模型方法
	/// </summary>
	public interface IBmMediaAssetKnowledgeDecomposition
	{
		bool CreateMediaAssetKnowledgeDecomposition(TBrMediaAssetKnowledgeDecomposition info);

		TBrMediaAssetKnowledgeDecompositionSet ReadMediaAssetKnowledgeDecomposition(
			TBrMediaAssetKnowledgeDecomposition info,
			TBrMediaAssetKnowledgeDecompositionFields fields,
			TBrMediaAssetKnowledgeDecompositionOrders orders,
			TCoPageObject page);

		TBrMediaAssetKnowledgeDecompositionSet ReadMediaAssetKnowledgeDecomposition(string[] codes,
			TBrMediaAssetKnowledgeDecompositionFields fields);

		bool UpdateMediaAssetKnowledgeDecomposition(
			TBrMediaAssetKnowledgeDecomposition info,
			TBrMediaAssetKnowledgeDecompositionFields fields);

		bool DeleteMediaAssetKnowledgeDecomposition(TBrMediaAssetKnowledgeDecomposition info);

		bool DeleteMediaAssetKnowledgeDecomposition(string[] codes);
	}
}
