/*
 * Declares the create, read, update and delete contract for TBrResourceUploadInfo records,
 * offering reads and deletes both by record and by an array of codes.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ResourceUploadInfo
{
    public interface IBmResourceUploadInfo
    {
        bool CreateResourceUploadInfo(TBrResourceUploadInfo info);

        TBrResourceUploadInfoSet ReadResourceUploadInfo(TBrResourceUploadInfo info, TBrResourceUploadInfoFields fields, TBrResourceUploadInfoOrders orders, TCoPageObject page);

        TBrResourceUploadInfoSet ReadResourceUploadInfo(string[] codes, TBrResourceUploadInfoFields fields);

        /// <summary>
        /// Update takes a field set beside the record; create does not.
        /// </summary>
        bool UpdateResourceUploadInfo(TBrResourceUploadInfo info, TBrResourceUploadInfoFields fields);

        bool DeleteResourceUploadInfo(TBrResourceUploadInfo info);

        bool DeleteResourceUploadInfo(string[] codes);
    }
}
