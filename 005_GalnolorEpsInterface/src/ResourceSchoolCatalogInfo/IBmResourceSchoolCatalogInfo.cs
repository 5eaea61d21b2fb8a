/*
 * Declares create, read, update and delete operations for TBrResourceSchoolCatalogInfo records;
 * reads return a TBrResourceSchoolCatalogInfoSet and writes return a bool.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceSchoolCatalogInfo
{
    public interface IBmResourceSchoolCatalogInfo
    {
        bool CreateResourceSchoolCatalogInfo(TBrResourceSchoolCatalogInfo info);

        /// <summary>
        /// The record-based read also takes orders and a TCoPageObject, which the codes-based
        /// overload below lacks.
        /// </summary>
        TBrResourceSchoolCatalogInfoSet ReadResourceSchoolCatalogInfo(TBrResourceSchoolCatalogInfo info, TBrResourceSchoolCatalogInfoFields fields, TBrResourceSchoolCatalogInfoOrders orders, TCoPageObject page);

        TBrResourceSchoolCatalogInfoSet ReadResourceSchoolCatalogInfo(string[] codes, TBrResourceSchoolCatalogInfoFields fields);

        bool UpdateResourceSchoolCatalogInfo(TBrResourceSchoolCatalogInfo info, TBrResourceSchoolCatalogInfoFields fields);

        bool DeleteResourceSchoolCatalogInfo(TBrResourceSchoolCatalogInfo info);

        bool DeleteResourceSchoolCatalogInfo(string[] codes);
    }
}
