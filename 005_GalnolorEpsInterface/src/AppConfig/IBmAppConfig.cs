using Galnolor.EpsInterface.AppConfig;

namespace Galnolor.EpsInterface.AppConfig
{
	/// <summary>
	/// AppConfig业务接口类
	/// </summary>
	public interface IBmAppConfig
	{
		 /// <summary>
		/// 创建AppConfig新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAppConfig(TBrAppConfig info);
			
		/// <summary>
		/// 读取的AppConfig记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAppConfigSet</returns>
		TBrAppConfigSet ReadAppConfig(TBrAppConfig info, TBrAppConfigFields fields, TBrAppConfigOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Reads records by code list, limited to the requested fields, without ordering or paging.
		/// </summary>
		TBrAppConfigSet ReadAppConfig(string[] codes, TBrAppConfigFields fields);
			
		/// <summary>
		/// 更新AppConfig记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAppConfig(TBrAppConfig info, TBrAppConfigFields fields);
			
		/// <summary>
		/// 删除AppConfig符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAppConfig(TBrAppConfig info);
			
		/// <summary>
		/// Deletes the records named by the code array.
		/// </summary>
		bool DeleteAppConfig(string[] codes);
	}
}
