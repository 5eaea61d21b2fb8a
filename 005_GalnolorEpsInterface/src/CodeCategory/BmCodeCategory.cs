/*
 * Declares the code category member enum and the interface for creating, reading, updating and
 * deleting code categories.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CodeCategory
{
    public enum BrCodeCategoryField
    {
        /// <summary>
        /// There are eleven values, 0 to 10: DisplayOrder is 3, DictionaryList 4 and IsDelete 10,
        /// and there is no IsFail member.
        /// </summary>
        ItemCode = 0, ItemNumber = 1, ItemName = 2, DisplayOrder = 3, DictionaryList = 4, MakeMan = 5, MakeTime = 6, EditMan = 7, EditTime = 8, Remark = 9, IsDelete = 10 
    }

    public interface IBmCodeCategory
    {
        bool CreateCodeCategory(TBrCodeCategory info);
        TBrCodeCategorySet ReadCodeCategory(TBrCodeCategory info, TBrCodeCategoryFields fields, TBrCodeCategoryOrders orders, TCoPageObject page);
        TBrCodeCategorySet ReadCodeCategory(string[] codes, TBrCodeCategoryFields fields);
        /// <summary>
        /// Update takes the record and a TBrCodeCategoryFields argument and returns bool.
        /// </summary>
        bool UpdateCodeCategory(TBrCodeCategory info, TBrCodeCategoryFields fields);
        bool DeleteCodeCategory(TBrCodeCategory info);
        bool DeleteCodeCategory(string[] codes);
    }

}
