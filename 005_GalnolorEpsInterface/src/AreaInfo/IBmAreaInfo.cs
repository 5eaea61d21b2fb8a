using Galnolor.EpsInterface.AreaInfo;

namespace Galnolor.EpsInterface.AreaInfo
{
	/// <summary>
	/// AreaInfo业务接口类
	/// </summary>
	public interface IBmAreaInfo
	{
		 /// <summary>
		/// 创建AreaInfo新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAreaInfo(TBrAreaInfo info);
			
		/// <summary>
		/// 读取的AreaInfo记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAreaInfoSet</returns>
		TBrAreaInfoSet ReadAreaInfo(TBrAreaInfo info, TBrAreaInfoFields fields, TBrAreaInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Reads by code list with a field selection only; no sort or paging.
		/// </summary>
		TBrAreaInfoSet ReadAreaInfo(string[] codes, TBrAreaInfoFields fields);
			
		/// <summary>
		/// 更新AreaInfo记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAreaInfo(TBrAreaInfo info, TBrAreaInfoFields fields);
			
		/// <summary>
		/// 删除AreaInfo符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAreaInfo(TBrAreaInfo info);
			
		/// <summary>
		/// Deletes the records whose codes are listed.
		/// </summary>
		bool DeleteAreaInfo(string[] codes);
	}
}
