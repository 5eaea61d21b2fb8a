using Galnolor.EpsInterface.AssetBaseInfo;

namespace Galnolor.EpsInterface.AssetBaseInfo
{
	/// <summary>
	/// AssetBaseInfo业务接口类
	/// </summary>
	public interface IBmAssetBaseInfo
	{
		 /// <summary>
		/// 创建AssetBaseInfo新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAssetBaseInfo(TBrAssetBaseInfo info);
			
		/// <summary>
		/// 创建AssetBaseInfo新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAssetBaseInfos( string strCodes, int nStart, int nEnd, TBrAssetBaseInfo info );
			
		/// <summary>
		/// 读取的AssetBaseInfo记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAssetBaseInfoSet</returns>
		TBrAssetBaseInfoSet ReadAssetBaseInfo(TBrAssetBaseInfo info, TBrAssetBaseInfoFields fields, TBrAssetBaseInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Reads cards by code list with a field selection only; no ordering or paging.
		/// </summary>
		TBrAssetBaseInfoSet ReadAssetBaseInfo(string[] codes, TBrAssetBaseInfoFields fields);
			
		/// <summary>
		/// 更新AssetBaseInfo记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAssetBaseInfo(TBrAssetBaseInfo info, TBrAssetBaseInfoFields fields);
			
		/// <summary>
		/// 删除AssetBaseInfo符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAssetBaseInfo(TBrAssetBaseInfo info);
			
		/// <summary>
		/// Deletes the cards whose codes are in the array.
		/// </summary>
		bool DeleteAssetBaseInfo(string[] codes);
	}
}
