/*
 * Declares file-change record operations. Reads and deletes each come in two forms, one taking a
 * TBrFileChangeInfo and one taking a string array of codes; create and update take the record.
 */
namespace Galnolor.EpsInterface.FileChange {
    public interface IBmFileChange {
        bool CreateFileChangeInfo(TBrFileChangeInfo info);
        TBrFileChangeInfoSet ReadFileChangeInfo(TBrFileChangeInfo info, TBrFileChangeInfoFields fields, TBrFileChangeInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrFileChangeInfoSet ReadFileChangeInfo(string[] codes, TBrFileChangeInfoFields fields);
        bool UpdateFileChangeInfo(TBrFileChangeInfo info, TBrFileChangeInfoFields fields);
        bool DeleteFileChangeInfo(TBrFileChangeInfo info);
        bool DeleteFileChangeInfo(string[] codes);
    }
}
