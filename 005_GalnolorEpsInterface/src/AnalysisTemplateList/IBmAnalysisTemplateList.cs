using Galnolor.EpsInterface.AnalysisTemplateList;

namespace Galnolor.EpsInterface.AnalysisTemplateList
{
	/// <summary>
	/// AnalysisTemplateList业务接口类
	/// </summary>
	public interface IBmAnalysisTemplateList
	{
		 /// <summary>
		/// 创建AnalysisTemplateList新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAnalysisTemplateList(TBrAnalysisTemplateList info);
			
		/// <summary>
		/// 读取的AnalysisTemplateList记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAnalysisTemplateListSet</returns>
		TBrAnalysisTemplateListSet ReadAnalysisTemplateList(TBrAnalysisTemplateList info, TBrAnalysisTemplateListFields fields, TBrAnalysisTemplateListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Reads records by code list, returning only the chosen fields; no sort or page is
		/// applied.
		/// </summary>
		TBrAnalysisTemplateListSet ReadAnalysisTemplateList(string[] codes, TBrAnalysisTemplateListFields fields);
			
		/// <summary>
		/// 更新AnalysisTemplateList记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAnalysisTemplateList(TBrAnalysisTemplateList info, TBrAnalysisTemplateListFields fields);
			
		/// <summary>
		/// 删除AnalysisTemplateList符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAnalysisTemplateList(TBrAnalysisTemplateList info);
			
		/// <summary>
		/// Deletes every record whose code appears in the array.
		/// </summary>
		bool DeleteAnalysisTemplateList(string[] codes);
	}
}
