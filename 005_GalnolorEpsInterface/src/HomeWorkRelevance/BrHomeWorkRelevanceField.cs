/*
 * Numbers the ten relevance fields 0 through 9; IsFail is 7, between EditMan and EditTime.
 */
namespace Galnolor.EpsInterface.HomeWorkRelevance {
    public enum BrHomeWorkRelevanceField : int {
        RelevanceCode = 0,
        HomeWorkCode = 1,
        KnowledgeId = 2,
        Average = 3,
        MakeMan = 4,
        MakeTime = 5,
        EditMan = 6,
        IsFail = 7,
        EditTime = 8,
        Remark = 9,
    }
}
