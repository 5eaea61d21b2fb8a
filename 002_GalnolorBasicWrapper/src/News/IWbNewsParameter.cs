using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.News
{

    /// <summary>
    /// 新闻业务规则参数对象接口。
    /// </summary>
    public interface IWbNewsParameter : IWbBusinessParameter
    {

        /// <summary>
        /// 新闻业务对象工厂实例属性。
        /// </summary>
        IWbNewsFactory NewsFactory { get;}
    }
}
