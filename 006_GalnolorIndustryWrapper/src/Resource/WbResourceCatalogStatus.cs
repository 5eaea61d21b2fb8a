/*
 * Whether a resource still needs cataloging; it matches the ResourceSchool enum of this name.
 */
namespace Galnolor.IndustryWrapper.Resource
{
    public enum WbResourceCatalogStatus
    {
         Unknown = -1  ,//枚举：unknown
         NeedCatalog = 0  ,//枚举：需编目
         Catalog = 1  ,//枚举：已编目
    }
}
