/*
 * Declares create, read, update and delete operations for TBrSchoolIndexInfo records, reading into
 * a TBrSchoolIndexInfoSet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolIndexInfo
{
    public interface IBmSchoolIndexInfo
    {
        bool CreateSchoolIndexInfo(TBrSchoolIndexInfo info);

        TBrSchoolIndexInfoSet ReadSchoolIndexInfo(TBrSchoolIndexInfo info, TBrSchoolIndexInfoFields fields, TBrSchoolIndexInfoOrders orders, TCoPageObject page);

        TBrSchoolIndexInfoSet ReadSchoolIndexInfo(string[] codes, TBrSchoolIndexInfoFields fields);

        bool UpdateSchoolIndexInfo(TBrSchoolIndexInfo info, TBrSchoolIndexInfoFields fields);

        /// <summary>
        /// Deletes by record; the next overload deletes by an array of codes.
        /// </summary>
        bool DeleteSchoolIndexInfo(TBrSchoolIndexInfo info);

        bool DeleteSchoolIndexInfo(string[] codes);
    }
}
