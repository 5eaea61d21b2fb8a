/*
 * Declares create, read, update and delete operations for TBrSchoolCounterparts records, each
 * write returning a bool.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolCounterparts
{
    public interface IBmSchoolCounterparts
    {
        bool CreateSchoolCounterparts(TBrSchoolCounterparts info);

        /// <summary>
        /// Paged read: record, field set, orders and a TCoPageObject, returning a
        /// TBrSchoolCounterpartsSet.
        /// </summary>
        TBrSchoolCounterpartsSet ReadSchoolCounterparts(TBrSchoolCounterparts info, TBrSchoolCounterpartsFields fields, TBrSchoolCounterpartsOrders orders, TCoPageObject page);

        TBrSchoolCounterpartsSet ReadSchoolCounterparts(string[] codes, TBrSchoolCounterpartsFields fields);

        bool UpdateSchoolCounterparts(TBrSchoolCounterparts info, TBrSchoolCounterpartsFields fields);

        bool DeleteSchoolCounterparts(TBrSchoolCounterparts info);

        bool DeleteSchoolCounterparts(string[] codes);
    }
}
