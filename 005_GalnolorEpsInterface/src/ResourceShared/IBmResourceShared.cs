/*
 * Declares the create, read, update and delete contract for TBrResourceShared records, each write
 * returning a bool.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceShared
{
    public interface IBmResourceShared
    {
        bool CreateResourceShared(TBrResourceShared info);

        TBrResourceSharedSet ReadResourceShared(TBrResourceShared info, TBrResourceSharedFields fields, TBrResourceSharedOrders orders, TCoPageObject page);

        TBrResourceSharedSet ReadResourceShared(string[] codes, TBrResourceSharedFields fields);

        bool UpdateResourceShared(TBrResourceShared info, TBrResourceSharedFields fields);

        bool DeleteResourceShared(TBrResourceShared info);

        /// <summary>
        /// Deletes by an array of codes instead of by a TBrResourceShared record.
        /// </summary>
        bool DeleteResourceShared(string[] codes);
    }
}
