using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.Recommend
{
	// <summary>
	// 推荐模块参数。
	// </summary>
	public interface IWbRecommendParameter : IWbBusinessParameter
	{
		/// <summary>
		/// 推荐模块的工厂
		/// </summary>
		IWbRecommendFactory RecommendFactory { get; }
	}
}
