/*
 * Declares the favorite-info operations: create, a read by sample record with fields, orders and a
 * page or by an array of codes, update with a field selection, and delete.
 */
namespace Galnolor.EpsInterface.FavoriteInfo {
    public interface IBmFavoriteInfo {
        bool CreateFavoriteInfo(TBrFavoriteInfo info);
        TBrFavoriteInfoSet ReadFavoriteInfo(TBrFavoriteInfo info, TBrFavoriteInfoFields fields, TBrFavoriteInfoOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrFavoriteInfoSet ReadFavoriteInfo(string[] codes, TBrFavoriteInfoFields fields);
        bool UpdateFavoriteInfo(TBrFavoriteInfo info, TBrFavoriteInfoFields fields);
        bool DeleteFavoriteInfo(TBrFavoriteInfo info);
        bool DeleteFavoriteInfo(string[] codes);
    }
}
