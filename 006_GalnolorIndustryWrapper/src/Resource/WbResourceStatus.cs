/*
 * Review states of a resource; its default value of 0 is Draft, not Unknown.
 */
namespace Galnolor.IndustryWrapper.Resource
{
    public enum WbResourceStatus
    {
         Unknown = -1  ,//枚举：unknown
         Draft = 0  ,//枚举：草稿
         NeedAudit = 1  ,//枚举：待审核
         Passed = 2  ,//枚举：已通过
    }
}
