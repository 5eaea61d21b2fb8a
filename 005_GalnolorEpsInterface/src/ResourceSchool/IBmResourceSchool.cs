/*
 * Declares the create, read, update and delete contract for TBrResourceSchool records, with
 * TBrResourceSchoolSet as the result of both reads.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceSchool
{
    public interface IBmResourceSchool
    {
        bool CreateResourceSchool(TBrResourceSchool info);

        TBrResourceSchoolSet ReadResourceSchool(TBrResourceSchool info, TBrResourceSchoolFields fields, TBrResourceSchoolOrders orders, TCoPageObject page);

        /// <summary>
        /// Reads by an array of codes, with a field set but no ordering or paging.
        /// </summary>
        TBrResourceSchoolSet ReadResourceSchool(string[] codes, TBrResourceSchoolFields fields);

        bool UpdateResourceSchool(TBrResourceSchool info, TBrResourceSchoolFields fields);

        bool DeleteResourceSchool(TBrResourceSchool info);

        bool DeleteResourceSchool(string[] codes);
    }
}
