using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.PostInfo;

namespace Galnolor.BasicWrapper.Comment
{
	/// <summary>
    /// 评价回复业务对象工厂接口。
	/// </summary>
	public interface IWbPostFactory
    {
		/// <summary>
        /// 创建“评价回复信息”的接口实例。
        /// </summary>
		/// <param name="con">数据库连接</param>
		/// <param name="trans">数据库事务</param>
        /// <returns>评价回复信息的实现对象</returns>
		IBmPostInfo CreateIBmPostInfo(TCoOleDbConnection con, TCoOleDbTransaction trans); 
    }
}
