/*
 * Declares the create, read, update and delete contract for TBrResourceSharedType records; reads
 * return a TBrResourceSharedTypeSet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceSharedType
{
    public interface IBmResourceSharedType
    {
        bool CreateResourceSharedType(TBrResourceSharedType info);

        TBrResourceSharedTypeSet ReadResourceSharedType(TBrResourceSharedType info, TBrResourceSharedTypeFields fields, TBrResourceSharedTypeOrders orders, TCoPageObject page);

        /// <summary>
        /// Second read overload: an array of codes plus a field set, with no ordering or paging
        /// arguments.
        /// </summary>
        TBrResourceSharedTypeSet ReadResourceSharedType(string[] codes, TBrResourceSharedTypeFields fields);

        bool UpdateResourceSharedType(TBrResourceSharedType info, TBrResourceSharedTypeFields fields);

        bool DeleteResourceSharedType(TBrResourceSharedType info);

        bool DeleteResourceSharedType(string[] codes);
    }
}
