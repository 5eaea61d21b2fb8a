using Galnolor.EpsInterface.ApplyClass;

namespace Galnolor.EpsInterface.ApplyClass
{
	/// <summary>
	/// ApplyClass业务接口类
	/// </summary>
	public interface IBmApplyClass
	{
		 /// <summary>
		/// 创建ApplyClass新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateApplyClass(TBrApplyClass info);
			
		/// <summary>
		/// 读取的ApplyClass记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrApplyClassSet</returns>
		TBrApplyClassSet ReadApplyClass(TBrApplyClass info, TBrApplyClassFields fields, TBrApplyClassOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Code-list read returning only the requested fields, with no ordering or paging.
		/// </summary>
		TBrApplyClassSet ReadApplyClass(string[] codes, TBrApplyClassFields fields);
			
		/// <summary>
		/// 更新ApplyClass记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateApplyClass(TBrApplyClass info, TBrApplyClassFields fields);
			
		/// <summary>
		/// 删除ApplyClass符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteApplyClass(TBrApplyClass info);
			
		/// <summary>
		/// Deletes by code list.
		/// </summary>
		bool DeleteApplyClass(string[] codes);
	}
}
