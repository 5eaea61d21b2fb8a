/*
 * Numbers the eight rank-info fields 0 through 7, with SecNo, IsFail and IsDelete last.
 */
namespace Galnolor.EpsInterface.Helper.Rank {
    public enum BrRankInfoField : int {
        RankCode = 0,
        RankFlag = 1,
        RankType = 2,
        RankCate = 3,
        RankName = 4,
        SecNo = 5,
        IsFail = 6,
        IsDelete = 7,
    }
}
