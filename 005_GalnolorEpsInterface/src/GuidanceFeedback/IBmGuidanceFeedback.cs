/*
 * Declares guidance-feedback operations over TBrGuidanceFeedback records. The first read adds sort
 * orders and a TCoPageObject to the sample record and field selection, while the second reads by
 * code array.
 */
namespace Galnolor.EpsInterface.GuidanceFeedback {
    public interface IBmGuidanceFeedback {
        bool CreateGuidanceFeedback(TBrGuidanceFeedback info);
        TBrGuidanceFeedbackSet ReadGuidanceFeedback(TBrGuidanceFeedback info, TBrGuidanceFeedbackFields fields, TBrGuidanceFeedbackOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrGuidanceFeedbackSet ReadGuidanceFeedback(string[] codes, TBrGuidanceFeedbackFields fields);
        bool UpdateGuidanceFeedback(TBrGuidanceFeedback info, TBrGuidanceFeedbackFields fields);
        bool DeleteGuidanceFeedback(TBrGuidanceFeedback info);
        bool DeleteGuidanceFeedback(string[] codes);
    }
}
