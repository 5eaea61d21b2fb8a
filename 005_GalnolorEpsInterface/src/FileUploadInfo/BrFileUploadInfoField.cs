/*
 * Fixes the four file-upload fields at int values 0 through 3.
 */
namespace Galnolor.EpsInterface.FileUploadInfo {
    public enum BrFileUploadInfoField : int {
        FileCode = 0,
        ServiceCode = 1,
        FileType = 2,
        AutoId = 3,
    }
}
