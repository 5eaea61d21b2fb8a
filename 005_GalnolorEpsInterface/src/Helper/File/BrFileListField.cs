/*
 * Numbers the file-list fields 0 through 7, from RecId through LastEditTime.
 */
namespace Galnolor.EpsInterface.Helper.File {
    public enum BrFileListField : int {
        RecId = 0,
        FileType = 1,
        LinkCode = 2,
        FileCode = 3,
        FileName = 4,
        FileSize = 5,
        UploadTime = 6,
        LastEditTime = 7,
    }
}
