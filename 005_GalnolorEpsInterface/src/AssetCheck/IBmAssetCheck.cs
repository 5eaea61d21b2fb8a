using Galnolor.EpsInterface.AssetCheck;

namespace Galnolor.EpsInterface.AssetCheck
{
	/// <summary>
	/// AssetCheck业务接口类
	/// </summary>
	public interface IBmAssetCheck
	{
		 /// <summary>
		/// 创建AssetCheck新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAssetCheck(TBrAssetCheck info);
			
		/// <summary>
		/// 读取的AssetCheck记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAssetCheckSet</returns>
		TBrAssetCheckSet ReadAssetCheck(TBrAssetCheck info, TBrAssetCheckFields fields, TBrAssetCheckOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Reads checks by code list with a field selection only; no ordering or paging.
		/// </summary>
		TBrAssetCheckSet ReadAssetCheck(string[] codes, TBrAssetCheckFields fields);
			
		/// <summary>
		/// 更新AssetCheck记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAssetCheck(TBrAssetCheck info, TBrAssetCheckFields fields);
			
		/// <summary>
		/// 删除AssetCheck符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAssetCheck(TBrAssetCheck info);
			
		/// <summary>
		/// Deletes the check records whose codes are listed.
		/// </summary>
		bool DeleteAssetCheck(string[] codes);
	}
}
