/*
 * Gives the six file-change fields explicit int values, 0 through 5.
 */
namespace Galnolor.EpsInterface.FileChange {
    public enum BrFileChangeInfoField : int {
        FileCode = 0,
        ChangeState = 1,
        FileType = 2,
        CabinCode = 3,
        FileIndex = 4,
        AutoId = 5,
    }
}
