/*
 * Assigns each favorite-info field an explicit int from 0 to 10, so reordering the members leaves
 * their numbers unchanged.
 */
namespace Galnolor.EpsInterface.FavoriteInfo {
    public enum BrFavoriteInfoField : int {
        FavoriteCode = 0,
        RootFavoriteCode = 1,
        ParentFavoriteCode = 2,
        FavoriteName = 3,
        IsDelete = 4,
        IsFail = 5,
        MakeMan = 6,
        MakeTime = 7,
        EditMan = 8,
        EditTime = 9,
        Remark = 10,
    }
}
