/*
 * Declares create, read, update and delete operations for TBrSchoolTerm records, reads returning a
 * TBrSchoolTermSet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolTerm
{
    public interface IBmSchoolTerm
    {
        bool CreateSchoolTerm(TBrSchoolTerm info);

        TBrSchoolTermSet ReadSchoolTerm(TBrSchoolTerm info, TBrSchoolTermFields fields, TBrSchoolTermOrders orders, TCoPageObject page);

        /// <summary>
        /// Reads by an array of codes with a field set.
        /// </summary>
        TBrSchoolTermSet ReadSchoolTerm(string[] codes, TBrSchoolTermFields fields);

        bool UpdateSchoolTerm(TBrSchoolTerm info, TBrSchoolTermFields fields);

        bool DeleteSchoolTerm(TBrSchoolTerm info);

        bool DeleteSchoolTerm(string[] codes);
    }
}
