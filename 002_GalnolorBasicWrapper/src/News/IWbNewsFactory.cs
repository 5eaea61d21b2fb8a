using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.NewsInformation;

namespace Galnolor.BasicWrapper.News
{
	/// <summary>
    /// 新闻业务对象工厂接口。
	/// </summary>
	public interface IWbNewsFactory
    {
		/// <summary>
        /// 创建“新闻信息”的接口实例。
        /// </summary>
		/// <param name="con">数据库连接</param>
		/// <param name="trans">数据库事务</param>
        /// <returns>新闻信息的实现对象</returns>
		IBmNewsInformation CreateIBmNewsInfo(TCoOleDbConnection con, TCoOleDbTransaction trans); 
    }
}
