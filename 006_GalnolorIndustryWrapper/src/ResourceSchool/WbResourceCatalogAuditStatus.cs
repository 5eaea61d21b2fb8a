/*
 * Audit outcome of a school resource's catalog entry; it matches the Resource enum of this name.
 */
namespace Galnolor.IndustryWrapper.ResourceSchool
{
    public enum WbResourceCatalogAuditStatus
    {
         Unknown = -1  ,//枚举：unknown
         Draft = 0  ,//枚举：草稿
         Passed = 1  ,//枚举：通过
         NotPass = 2  ,//枚举：未通过
    }
}
