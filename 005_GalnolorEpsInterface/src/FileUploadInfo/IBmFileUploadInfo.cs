/*
 * Declares file-upload operations. The paged read combines a sample TBrFileUploadInfo with a field
 * selection, sort orders and a TCoPageObject, while the other read needs only codes and fields.
 */
namespace Galnolor.EpsInterface.FileUploadInfo {
    public interface IBmFileUploadInfo {
        bool CreateFileUploadInfo(TBrFileUploadInfo info);
        TBrFileUploadInfoSet ReadFileUploadInfo(TBrFileUploadInfo info, TBrFileUploadInfoFields fields, TBrFileUploadInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrFileUploadInfoSet ReadFileUploadInfo(string[] codes, TBrFileUploadInfoFields fields);
        bool UpdateFileUploadInfo(TBrFileUploadInfo info, TBrFileUploadInfoFields fields);
        bool DeleteFileUploadInfo(TBrFileUploadInfo info);
        bool DeleteFileUploadInfo(string[] codes);
    }
}
