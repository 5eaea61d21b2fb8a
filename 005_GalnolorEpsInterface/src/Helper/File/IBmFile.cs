/*
 * Declares file-list operations in the Helper namespace: create, a read by sample record with
 * paging or by code array, update with a field selection, and delete either way.
 */
namespace Galnolor.EpsInterface.Helper.File {
    public interface IBmFile {
        bool CreateFileList(TBrFileList info);
        
        TBrFileListSet ReadFileList(TBrFileList info, TBrFileListFields fields, TBrFileListOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        
        TBrFileListSet ReadFileList(string[] codes, TBrFileListFields fields);
        
        bool UpdateFileList(TBrFileList info, TBrFileListFields fields);
        
        bool DeleteFileList(TBrFileList info);
        
        bool DeleteFileList(string[] codes);
    }
}
