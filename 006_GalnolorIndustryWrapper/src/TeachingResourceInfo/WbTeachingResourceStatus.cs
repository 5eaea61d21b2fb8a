/*
 * Review states of a teaching resource; its default value of 0 is Draft, not Unknown.
 */
namespace Galnolor.IndustryWrapper.TeachingResourceInfo
{
    public enum WbTeachingResourceStatus
    {
         Unknown = -1  ,//枚举：unknown
         Draft = 0  ,//枚举：草稿
         NeedAudit = 1  ,//枚举：待审核
         Passed = 2  ,//枚举：已通过
    }
}
