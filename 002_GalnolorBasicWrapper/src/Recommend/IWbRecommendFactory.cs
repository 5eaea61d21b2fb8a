using Galnolor.CoDatabase;
using Galnolor.EpsInterface.ResourceRecommend;
using Galnolor.EpsInterface.ResourceRecommendDetail;

namespace Galnolor.BasicWrapper.Recommend
{
	/// <summary>
	/// Recommend模块工厂。
	/// </summary>
	public interface IWbRecommendFactory
	{
		/// <summary>
		/// 创建BmResourceRecommend对象。
		/// </summary>
		/// <param name="con"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		IBmResourceRecommend CreateIBmRecommendInfo( TCoOleDbConnection con, TCoOleDbTransaction trans );

		/// <summary>
		/// 创建IBmResourceRecommendDetail对象。
		/// </summary>
		/// <param name="con"></param>
		/// <param name="trans"></param>
		/// <returns></returns>
		IBmResourceRecommendDetail CreateIBmRecommendDetailInfo( TCoOleDbConnection con, TCoOleDbTransaction trans );
	}

}
