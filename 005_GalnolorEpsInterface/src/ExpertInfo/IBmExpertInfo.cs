/*
 * Declares create, read, update and delete operations for expert-info records; every method
 * returns a bool except the two reads, which return a TBrExpertInfoSet.
 */
namespace Galnolor.EpsInterface.ExpertInfo {
    public interface IBmExpertInfo {
        bool CreateExpertInfo(TBrExpertInfo info);
        TBrExpertInfoSet ReadExpertInfo(TBrExpertInfo info, TBrExpertInfoFields fields, TBrExpertInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrExpertInfoSet ReadExpertInfo(string[] codes, TBrExpertInfoFields fields);
        bool UpdateExpertInfo(TBrExpertInfo info, TBrExpertInfoFields fields);
        bool DeleteExpertInfo(TBrExpertInfo info);
        bool DeleteExpertInfo(string[] codes);
    }
}
