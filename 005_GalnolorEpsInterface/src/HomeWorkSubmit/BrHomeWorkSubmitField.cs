/*
 * Numbers the twelve homework-submission fields 0 through 11, with SubmitContent, AnnexCode,
 * ForeAnnexCode and SubmitTime after the two codes.
 */
namespace Galnolor.EpsInterface.HomeWorkSubmit {
    public enum BrHomeWorkSubmitField : int {
        SubmitCode = 0,
        StudHomeWorkCode = 1,
        SubmitContent = 2,
        AnnexCode = 3,
        ForeAnnexCode = 4,
        SubmitTime = 5,
        IsFail = 6,
        MakeMan = 7,
        MakeTime = 8,
        EditMan = 9,
        EditTime = 10,
        Remark = 11,
    }
}
