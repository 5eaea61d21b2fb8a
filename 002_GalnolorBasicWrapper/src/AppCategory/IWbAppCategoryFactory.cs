using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.CategoryInfo;

namespace Galnolor.BasicWrapper.AppCategory
{
	/// <summary>
    /// 应用分类业务对象工厂接口。
	/// </summary>
	public interface IWbAppCategoryFactory
    {
		/// <summary>
        /// 创建“应用分类信息”的接口实例。
        /// </summary>
		/// <param name="con">数据库连接</param>
		/// <param name="trans">数据库事务</param>
        /// <returns>应用分类信息的实现对象</returns>
		IBmCategoryInfo CreateIBmCategoryInfo(TCoOleDbConnection con, TCoOleDbTransaction trans);
    }
}
