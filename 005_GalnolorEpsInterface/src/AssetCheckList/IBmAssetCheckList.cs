using Galnolor.EpsInterface.AssetCheckList;

namespace Galnolor.EpsInterface.AssetCheckList
{
	/// <summary>
	/// AssetCheckList业务接口类
	/// </summary>
	public interface IBmAssetCheckList
	{
		 /// <summary>
		/// 创建AssetCheckList新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAssetCheckList(TBrAssetCheckList info);
			
		/// <summary>
		/// 读取的AssetCheckList记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAssetCheckListSet</returns>
		TBrAssetCheckListSet ReadAssetCheckList(TBrAssetCheckList info, TBrAssetCheckListFields fields, TBrAssetCheckListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Reads check entries by code list, limited to the requested fields, without ordering or
		/// paging.
		/// </summary>
		TBrAssetCheckListSet ReadAssetCheckList(string[] codes, TBrAssetCheckListFields fields);
			
		/// <summary>
		/// 更新AssetCheckList记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAssetCheckList(TBrAssetCheckList info, TBrAssetCheckListFields fields);
			
		/// <summary>
		/// 删除AssetCheckList符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAssetCheckList(TBrAssetCheckList info);
			
		/// <summary>
		/// Deletes every check entry whose code appears in the array.
		/// </summary>
		bool DeleteAssetCheckList(string[] codes);
	}
}
