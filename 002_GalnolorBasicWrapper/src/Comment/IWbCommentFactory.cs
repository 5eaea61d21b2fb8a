using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.CommentInfo;

namespace Galnolor.BasicWrapper.Comment
{
	/// <summary>
    /// 评论业务对象工厂接口。
	/// </summary>
	public interface IWbCommentFactory
    {
		/// <summary>
        /// 创建“评论信息”的接口实例。
        /// </summary>
		/// <param name="con">数据库连接</param>
		/// <param name="trans">数据库事务</param>
        /// <returns>评论信息的实现对象</returns>
		IBmCommentInfo CreateIBmCommentInfo(TCoOleDbConnection con, TCoOleDbTransaction trans); 
    }
}
