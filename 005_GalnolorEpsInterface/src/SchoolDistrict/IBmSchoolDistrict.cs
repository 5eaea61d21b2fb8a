/*
 * Declares create, read, update and delete operations for TBrSchoolDistrict records; reads return
 * a TBrSchoolDistrictSet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolDistrict
{
    public interface IBmSchoolDistrict
    {
        bool CreateSchoolDistrict(TBrSchoolDistrict info);

        TBrSchoolDistrictSet ReadSchoolDistrict(TBrSchoolDistrict info, TBrSchoolDistrictFields fields, TBrSchoolDistrictOrders orders, TCoPageObject page);

        /// <summary>
        /// Reads by an array of codes with a field set, without orders or paging.
        /// </summary>
        TBrSchoolDistrictSet ReadSchoolDistrict(string[] codes, TBrSchoolDistrictFields fields);

        bool UpdateSchoolDistrict(TBrSchoolDistrict info, TBrSchoolDistrictFields fields);

        bool DeleteSchoolDistrict(TBrSchoolDistrict info);

        bool DeleteSchoolDistrict(string[] codes);
    }
}
