using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.AppCategory
{
    /// <summary>
    /// 应用分类业务规则参数对象接口。
    /// </summary>
    public interface IWbAppCategoryParameter:IWbBusinessParameter
    {
                /// <summary>
        /// 应用分类业务对象工厂实例属性。
        /// </summary>
        IWbAppCategoryFactory AppCategoryFactory { get; }
    }
}
