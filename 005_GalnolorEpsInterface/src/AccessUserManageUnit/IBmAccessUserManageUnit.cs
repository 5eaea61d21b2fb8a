using Galnolor.EpsInterface.AccessUserManageUnit;

namespace Galnolor.EpsInterface.AccessUserManageUnit
{
	/// <summary>
	/// AccessUserManageUnit业务接口类
	/// </summary>
	public interface IBmAccessUserManageUnit
	{
		 /// <summary>
		/// 创建AccessUserManageUnit新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAccessUserManageUnit(TBrAccessUserManageUnit info);
			
		/// <summary>
		/// 读取的AccessUserManageUnit记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAccessUserManageUnitSet</returns>
		TBrAccessUserManageUnitSet ReadAccessUserManageUnit(TBrAccessUserManageUnit info, TBrAccessUserManageUnitFields fields, TBrAccessUserManageUnitOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Reads by a list of codes, returning only the requested fields, with no ordering or
		/// paging.
		/// </summary>
		TBrAccessUserManageUnitSet ReadAccessUserManageUnit(string[] codes, TBrAccessUserManageUnitFields fields);
			
		/// <summary>
		/// 更新AccessUserManageUnit记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAccessUserManageUnit(TBrAccessUserManageUnit info, TBrAccessUserManageUnitFields fields);
			
		/// <summary>
		/// 删除AccessUserManageUnit符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAccessUserManageUnit(TBrAccessUserManageUnit info);
			
		/// <summary>
		/// Deletes the records whose codes are in the given array.
		/// </summary>
		bool DeleteAccessUserManageUnit(string[] codes);
	}
}
