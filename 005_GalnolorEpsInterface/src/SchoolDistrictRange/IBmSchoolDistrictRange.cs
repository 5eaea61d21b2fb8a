/*
 * Declares the create, read, update and delete contract for TBrSchoolDistrictRange records, each
 * write returning a bool.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolDistrictRange
{
    public interface IBmSchoolDistrictRange
    {
        bool CreateSchoolDistrictRange(TBrSchoolDistrictRange info);

        /// <summary>
        /// Record-based read with a field set, orders and a TCoPageObject, returning a
        /// TBrSchoolDistrictRangeSet.
        /// </summary>
        TBrSchoolDistrictRangeSet ReadSchoolDistrictRange(TBrSchoolDistrictRange info, TBrSchoolDistrictRangeFields fields, TBrSchoolDistrictRangeOrders orders, TCoPageObject page);

        TBrSchoolDistrictRangeSet ReadSchoolDistrictRange(string[] codes, TBrSchoolDistrictRangeFields fields);

        bool UpdateSchoolDistrictRange(TBrSchoolDistrictRange info, TBrSchoolDistrictRangeFields fields);

        bool DeleteSchoolDistrictRange(TBrSchoolDistrictRange info);

        bool DeleteSchoolDistrictRange(string[] codes);
    }
}
