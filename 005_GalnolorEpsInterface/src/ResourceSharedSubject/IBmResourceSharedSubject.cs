/*
 * Declares create, read, update and delete operations for TBrResourceSharedSubject records, with
 * both reads returning a TBrResourceSharedSubjectSet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceSharedSubject
{
    public interface IBmResourceSharedSubject
    {
        bool CreateResourceSharedSubject(TBrResourceSharedSubject info);

        TBrResourceSharedSubjectSet ReadResourceSharedSubject(TBrResourceSharedSubject info, TBrResourceSharedSubjectFields fields, TBrResourceSharedSubjectOrders orders, TCoPageObject page);

        TBrResourceSharedSubjectSet ReadResourceSharedSubject(string[] codes, TBrResourceSharedSubjectFields fields);

        /// <summary>
        /// Unlike create, update takes a TBrResourceSharedSubjectFields object along with the
        /// record.
        /// </summary>
        bool UpdateResourceSharedSubject(TBrResourceSharedSubject info, TBrResourceSharedSubjectFields fields);

        bool DeleteResourceSharedSubject(TBrResourceSharedSubject info);

        bool DeleteResourceSharedSubject(string[] codes);
    }
}
