/*
 * Whether a school resource still needs cataloging; its default value of 0 is NeedCatalog.
 */
namespace Galnolor.IndustryWrapper.ResourceSchool
{
    public enum WbResourceCatalogStatus
    {
         Unknown = -1  ,//枚举：unknown
         NeedCatalog = 0  ,//枚举：需编目
         Catalog = 1  ,//枚举：已编目
    }
}
