using Galnolor.EpsInterface.AssetAllocationList;

namespace Galnolor.EpsInterface.AssetAllocationList
{
	/// <summary>
	/// AssetAllocationList业务接口类
	/// </summary>
	public interface IBmAssetAllocationList
	{
		 /// <summary>
		/// 创建AssetAllocationList新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAssetAllocationList(TBrAssetAllocationList info);
			
		/// <summary>
		/// 读取的AssetAllocationList记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAssetAllocationListSet</returns>
		TBrAssetAllocationListSet ReadAssetAllocationList(TBrAssetAllocationList info, TBrAssetAllocationListFields fields, TBrAssetAllocationListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Reads records by code list, returning only the requested fields, without ordering or
		/// paging.
		/// </summary>
		TBrAssetAllocationListSet ReadAssetAllocationList(string[] codes, TBrAssetAllocationListFields fields);
			
		/// <summary>
		/// 更新AssetAllocationList记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAssetAllocationList(TBrAssetAllocationList info, TBrAssetAllocationListFields fields);
			
		/// <summary>
		/// 删除AssetAllocationList符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAssetAllocationList(TBrAssetAllocationList info);
			
		/// <summary>
		/// Deletes all records whose codes appear in the array.
		/// </summary>
		bool DeleteAssetAllocationList(string[] codes);
	}
}
