/*
 * Numbers the three rank-link fields 0 through 2.
 */
namespace Galnolor.EpsInterface.Helper.Rank {
    public enum BrRankLinkField : int {
        LinkType = 0,
        LinkCode = 1,
        LinkCode2 = 2,
    }
}
