/*
 * Declares the create, read, update and delete contract for TBrSchoolInfo records, reads returning
 * a TBrSchoolInfoSet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.School
{
    public interface IBmSchool
    {
        bool CreateSchoolInfo(TBrSchoolInfo info);

        TBrSchoolInfoSet ReadSchoolInfo(TBrSchoolInfo info, TBrSchoolInfoFields fields, TBrSchoolInfoOrders orders, TCoPageObject page);

        TBrSchoolInfoSet ReadSchoolInfo(string[] codes, TBrSchoolInfoFields fields);

        bool UpdateSchoolInfo(TBrSchoolInfo info, TBrSchoolInfoFields fields);

        bool DeleteSchoolInfo(TBrSchoolInfo info);

        /// <summary>
        /// Deletes by an array of codes.
        /// </summary>
        bool DeleteSchoolInfo(string[] codes);
    }
}
