/*
 * Declares operations for two record kinds in one interface, rank info and rank links. The using
 * directive lets TCoPageObject appear unqualified.
 */
namespace Galnolor.EpsInterface.Helper.Rank {
    using Galnolor.CoDatabase;
    
    
    public interface IBmRank {
        bool CreateRankInfo(TBrRankInfo info);
        
        TBrRankInfoSet ReadRankInfo(TBrRankInfo info, TBrRankInfoFields fields, TBrRankInfoOrders orders, TCoPageObject page);
        
        TBrRankInfoSet ReadRankInfo(string[] codes, TBrRankInfoFields fields);
        
        bool UpdateRankInfo(TBrRankInfo info, TBrRankInfoFields fields);
        
        bool DeleteRankInfo(TBrRankInfo info);
        
        bool DeleteRankInfo(string[] codes);

        /// <summary>
        /// The rank-link operations mirror the rank-info ones but offer no code-array read or
        /// delete, so this interface reads and removes links only through a TBrRankLink.
        /// </summary>
        bool CreateRankLink(TBrRankLink info);

        TBrRankLinkSet ReadRankLink(TBrRankLink info, TBrRankLinkFields fields, TBrRankLinkOrders orders, TCoPageObject page);

        bool UpdateRankLink(TBrRankLink info, TBrRankLinkFields fields);

        bool DeleteRankLink(TBrRankLink info);
    }
}
