using Galnolor.EpsInterface.AccessUserPurview;

namespace Galnolor.EpsInterface.AccessUserPurview
{
	/// <summary>
	/// AccessUserPurview业务接口类
	/// </summary>
	public interface IBmAccessUserPurview
	{
		 /// <summary>
		/// 创建AccessUserPurviewInfo新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAccessUserPurviewInfo(TBrAccessUserPurviewInfo info);
			
		/// <summary>
		/// 读取的AccessUserPurviewInfo记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAccessUserPurviewInfoSet</returns>
		TBrAccessUserPurviewInfoSet ReadAccessUserPurviewInfo(TBrAccessUserPurviewInfo info, TBrAccessUserPurviewInfoFields fields, TBrAccessUserPurviewInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// 更新AccessUserPurviewInfo记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAccessUserPurviewInfo(TBrAccessUserPurviewInfo info, TBrAccessUserPurviewInfoFields fields);
			
		/// <summary>
		/// 删除AccessUserPurviewInfo符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAccessUserPurviewInfo(TBrAccessUserPurviewInfo info);
			
	}
}
