using Galnolor.EpsInterface.AssetBorrow;

namespace Galnolor.EpsInterface.AssetBorrow
{
	/// <summary>
	/// AssetBorrow业务接口类
	/// </summary>
	public interface IBmAssetBorrow
	{
		 /// <summary>
		/// 创建AssetBorrow新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAssetBorrow(TBrAssetBorrow info);
			
		/// <summary>
		/// 读取的AssetBorrow记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAssetBorrowSet</returns>
		TBrAssetBorrowSet ReadAssetBorrow(TBrAssetBorrow info, TBrAssetBorrowFields fields, TBrAssetBorrowOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Reads loans by code list, returning only the requested fields, without sort or paging.
		/// </summary>
		TBrAssetBorrowSet ReadAssetBorrow(string[] codes, TBrAssetBorrowFields fields);
			
		/// <summary>
		/// 更新AssetBorrow记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAssetBorrow(TBrAssetBorrow info, TBrAssetBorrowFields fields);
			
		/// <summary>
		/// 删除AssetBorrow符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAssetBorrow(TBrAssetBorrow info);
			
		/// <summary>
		/// Deletes the loan records named by the code array.
		/// </summary>
		bool DeleteAssetBorrow(string[] codes);
	}
}
