/*
 * Numbers the eight guidance-feedback fields 0 through 7, with FeedbackCode first and TrainingCode
 * second.
 */
namespace Galnolor.EpsInterface.GuidanceFeedback {
    public enum BrGuidanceFeedbackField : int {
        FeedbackCode = 0,
        TrainingCode = 1,
        IsFail = 2,
        MakeMan = 3,
        MakeTime = 4,
        EditMan = 5,
        EditTime = 6,
        Remark = 7,
    }
}
