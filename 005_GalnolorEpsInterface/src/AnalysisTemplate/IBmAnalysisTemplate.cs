using Galnolor.EpsInterface.AnalysisTemplate;

namespace Galnolor.EpsInterface.AnalysisTemplate
{
	/// <summary>
	/// AnalysisTemplate业务接口类
	/// </summary>
	public interface IBmAnalysisTemplate
	{
		 /// <summary>
		/// 创建AnalysisTemplate新记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool CreateAnalysisTemplate(TBrAnalysisTemplate info);
			
		/// <summary>
		/// 读取的AnalysisTemplate记录集
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <param name="orders">排序字段</param>
		/// <param name="page">分页信息</param>
		/// <returns>返回符合条件的结果集，未找到记录返回空集合TBrAnalysisTemplateSet</returns>
		TBrAnalysisTemplateSet ReadAnalysisTemplate(TBrAnalysisTemplate info, TBrAnalysisTemplateFields fields, TBrAnalysisTemplateOrders orders, Galnolor.CoDatabase.TCoPageObject page);
			
		/// <summary>
		/// Reads records by code list, limited to the requested fields, without ordering or paging.
		/// </summary>
		TBrAnalysisTemplateSet ReadAnalysisTemplate(string[] codes, TBrAnalysisTemplateFields fields);
			
		/// <summary>
		/// 更新AnalysisTemplate记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <param name="fields">数据字段集合</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool UpdateAnalysisTemplate(TBrAnalysisTemplate info, TBrAnalysisTemplateFields fields);
			
		/// <summary>
		/// 删除AnalysisTemplate符合条件的记录
		/// </summary>
		/// <param name="info">数据记录</param>
		/// <returns>操作成功返回true，失败返回false</returns>
		bool DeleteAnalysisTemplate(TBrAnalysisTemplate info);
			
		/// <summary>
		/// Deletes by code list instead of by matching on a record.
		/// </summary>
		bool DeleteAnalysisTemplate(string[] codes);
	}
}
