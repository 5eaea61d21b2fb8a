/*
 * Declares create, read, update and delete calls for category entries, each write returning bool.
 */
using Galnolor.CoDatabase;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.CategoryInfo
{
    public interface IBmCategoryInfo
    {
        bool CreateCategoryInfo(TBrCategoryInfo info);
        TBrCategoryInfoSet ReadCategoryInfo(
            TBrCategoryInfo info,
            TBrCategoryInfoFields fields,
            TBrCategoryInfoOrders orders,
            TCoPageObject page);
        TBrCategoryInfoSet ReadCategoryInfo(
            string[] codes,
            TBrCategoryInfoFields fields);
        bool UpdateCategoryInfo(
            TBrCategoryInfo info,
            TBrCategoryInfoFields fields);
        /// <summary>
        /// Delete takes a sample entry here and an array of codes in the overload below.
        /// </summary>
        bool DeleteCategoryInfo(TBrCategoryInfo info);
        bool DeleteCategoryInfo(string[] codes);
    }

}
