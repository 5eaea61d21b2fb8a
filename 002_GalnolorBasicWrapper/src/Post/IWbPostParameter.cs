using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.Post
{
    /// <summary>
    /// 评价回复业务规则参数对象接口。
    /// </summary>
    public interface IWbPostParameter : IWbBusinessParameter
    {
        /// <summary>
        /// 评价回复业务对象工厂实例属性。
        /// </summary>
        BasicWrapper.Comment.IWbPostFactory PostFactory { get; }
    }
}
