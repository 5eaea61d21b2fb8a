using Galnolor.EpsInterface.AccessUser;

namespace Galnolor.EpsInterface.AccessUser
{
	/// <summary>
	/// AccessUser业务接口类
	/// </summary>
	public interface IBmAccessUser
	{
		 /// <summary>
		/// 创建AccessUserInfo新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAccessUserInfo(TBrAccessUserInfo info);
			
		/// <summary>
		/// 读取的AccessUserInfo记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAccessUserInfoSet</returns>
		TBrAccessUserInfoSet ReadAccessUserInfo(TBrAccessUserInfo info, TBrAccessUserInfoFields fields, TBrAccessUserInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Reads by a list of codes and returns only the requested fields; it takes no ordering or
		/// paging.
		/// </summary>
		TBrAccessUserInfoSet ReadAccessUserInfo(string[] codes, TBrAccessUserInfoFields fields);
			
		/// <summary>
		/// 更新AccessUserInfo记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAccessUserInfo(TBrAccessUserInfo info, TBrAccessUserInfoFields fields);
			
		/// <summary>
		/// 删除AccessUserInfo符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAccessUserInfo(TBrAccessUserInfo info);
			
		/// <summary>
		/// Deletes by a list of codes rather than by matching a record.
		/// </summary>
		bool DeleteAccessUserInfo(string[] codes);
	}
}
