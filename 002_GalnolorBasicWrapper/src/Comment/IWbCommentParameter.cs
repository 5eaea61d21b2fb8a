/*
 * Adds the comment business-object factory to the business-rule parameters of
 * IWbBusinessParameter.
 */
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.Comment
{

    /// <summary>
    /// 评论业务规则参数对象接口。
    /// </summary>
    public interface IWbCommentParameter : IWbBusinessParameter
    {
        IWbCommentFactory CommentFactory { get;}
    }
}
