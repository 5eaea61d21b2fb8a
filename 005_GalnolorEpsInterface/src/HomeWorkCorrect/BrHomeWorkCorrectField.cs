/*
 * Numbers the thirteen homework-correction fields 0 through 12, running from CorrectCode through
 * the submission and annex codes, correction time and IsUseful to Remark.
 */
namespace Galnolor.EpsInterface.HomeWorkCorrect {
    public enum BrHomeWorkCorrectField : int {
        CorrectCode = 0,
        StudHomeWorkCode = 1,
        SubmitCode = 2,
        CorrectContent = 3,
        AnnexCode = 4,
        CorrectTime = 5,
        IsUseful = 6,
        IsFail = 7,
        MakeMan = 8,
        MakeTime = 9,
        EditMan = 10,
        EditTime = 11,
        Remark = 12,
    }
}
