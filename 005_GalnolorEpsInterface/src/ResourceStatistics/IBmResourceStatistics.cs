/*
 * Declares create, read, update and delete operations for TBrResourceStatistics records; the
 * writes return a bool and the reads a TBrResourceStatisticsSet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceStatistics
{
    public interface IBmResourceStatistics
    {
        bool CreateResourceStatistics(TBrResourceStatistics info);

        /// <summary>
        /// Paged read taking a record, a field set, orders and a TCoPageObject.
        /// </summary>
        TBrResourceStatisticsSet ReadResourceStatistics(TBrResourceStatistics info, TBrResourceStatisticsFields fields, TBrResourceStatisticsOrders orders, TCoPageObject page);

        TBrResourceStatisticsSet ReadResourceStatistics(string[] codes, TBrResourceStatisticsFields fields);

        bool UpdateResourceStatistics(TBrResourceStatistics info, TBrResourceStatisticsFields fields);

        bool DeleteResourceStatistics(TBrResourceStatistics info);

        bool DeleteResourceStatistics(string[] codes);
    }
}
