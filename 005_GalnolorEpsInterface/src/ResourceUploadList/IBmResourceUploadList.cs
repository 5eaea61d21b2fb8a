/*
 * Declares create, read, update and delete operations for TBrResourceUploadList records, each read
 * returning a TBrResourceUploadListSet.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceUploadList
{
    public interface IBmResourceUploadList
    {
        bool CreateResourceUploadList(TBrResourceUploadList info);

        TBrResourceUploadListSet ReadResourceUploadList(TBrResourceUploadList info, TBrResourceUploadListFields fields, TBrResourceUploadListOrders orders, TCoPageObject page);

        /// <summary>
        /// Reads by an array of codes with a field set; no ordering or TCoPageObject is passed
        /// here.
        /// </summary>
        TBrResourceUploadListSet ReadResourceUploadList(string[] codes, TBrResourceUploadListFields fields);

        bool UpdateResourceUploadList(TBrResourceUploadList info, TBrResourceUploadListFields fields);

        bool DeleteResourceUploadList(TBrResourceUploadList info);

        bool DeleteResourceUploadList(string[] codes);
    }
}
