/*
 * Declares the create, read, update and delete contract for TBrSchoolYear records, each write
 * returning a bool.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolYear
{
    public interface IBmSchoolYear
    {
        bool CreateSchoolYear(TBrSchoolYear info);

        TBrSchoolYearSet ReadSchoolYear(TBrSchoolYear info, TBrSchoolYearFields fields, TBrSchoolYearOrders orders, TCoPageObject page);

        TBrSchoolYearSet ReadSchoolYear(string[] codes, TBrSchoolYearFields fields);

        bool UpdateSchoolYear(TBrSchoolYear info, TBrSchoolYearFields fields);

        bool DeleteSchoolYear(TBrSchoolYear info);

        /// <summary>
        /// Deletes by an array of codes instead of a record.
        /// </summary>
        bool DeleteSchoolYear(string[] codes);
    }
}
