/*
 * Declares create, read, update and delete methods for user favorite records. Reads and deletes
 * come in two forms: by a record object, or by a string array of codes.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.UserFavoriteInfo
{
    public enum BrUserFavoriteInfoField
    {
        UserFavoriteCode,
        FavoriteCode,
        ResourceCode,
        FavoriteSource,
        UnitCode,
        UserCode,
        CreateDate,
        FavoriteType,
        FavoriteURL,
        IsDelete,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
    public interface IBmUserFavoriteInfo
    {
        bool CreateUserFavoriteInfo(TBrUserFavoriteInfo info);
        TBrUserFavoriteInfoSet ReadUserFavoriteInfo(TBrUserFavoriteInfo info, TBrUserFavoriteInfoFields fields,
            TBrUserFavoriteInfoOrders orders, TCoPageObject page);
        /// <summary>
        /// Takes only the code array and a field set, so a caller cannot ask for an ordering or a
        /// page through this overload.
        /// </summary>
        TBrUserFavoriteInfoSet ReadUserFavoriteInfo(string[] codes, TBrUserFavoriteInfoFields fields);
        bool UpdateUserFavoriteInfo(TBrUserFavoriteInfo info, TBrUserFavoriteInfoFields fields);
        bool DeleteUserFavoriteInfo(TBrUserFavoriteInfo info);
        bool DeleteUserFavoriteInfo(string[] codes);
    }
}
