/*
 * Audit outcome of a resource's catalog entry; it has the same members and values as the
 * ResourceSchool enum of this name.
 */
namespace Galnolor.IndustryWrapper.Resource
{
    public enum WbResourceCatalogAuditStatus
    {
         Unknown = -1  ,//枚举：unknown
         Draft = 0  ,//枚举：草稿
         Passed = 1  ,//枚举：通过
         NotPass = 2  ,//枚举：未通过
    }
}
