/*
 * Numbers the nine publicity fields 0 through 8; IsFail is 5, placed between MakeTime and EditMan.
 */
namespace Galnolor.EpsInterface.HomeworkPublicity {
    public enum BrHomeworkPublicityField : int {
        PublicityCode = 0,
        HomeworkCode = 1,
        PublicityTitle = 2,
        MakeMan = 3,
        MakeTime = 4,
        IsFail = 5,
        EditMan = 6,
        EditTime = 7,
        Remark = 8,
    }
}
