/*
 * Declares the member enum for class web file view records and the interface whose calls create,
 * read, update and delete them; nothing runs here.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassWebFileViewInfo
{
    public enum BrClassWebFileViewInfoField
    {
        /// <summary>
        /// There are eleven values, from FileCode at 0 to Remark at 10, with TurnType at 3 and
        /// OtherType at 4.
        /// </summary>
        FileCode = 0, SchoolCode = 1, ClassCode = 2, TurnType = 3, OtherType = 4, IsFail = 5, MakeMan = 6, MakeTime = 7, EditMan = 8, EditTime = 9, Remark = 10 
    }

    public interface IBmClassWebFileViewInfo
    {
        bool CreateClassWebFileViewInfo(TBrClassWebFileViewInfo info);
        TBrClassWebFileViewInfoSet ReadClassWebFileViewInfo(TBrClassWebFileViewInfo info, TBrClassWebFileViewInfoFields fields, TBrClassWebFileViewInfoOrders orders, TCoPageObject page);
        TBrClassWebFileViewInfoSet ReadClassWebFileViewInfo(string[] codes, TBrClassWebFileViewInfoFields fields);
        bool UpdateClassWebFileViewInfo(TBrClassWebFileViewInfo info, TBrClassWebFileViewInfoFields fields);
        /// <summary>
        /// Delete comes in two forms: this one takes a record, and the overload below takes an
        /// array of string codes. Both return bool.
        /// </summary>
        bool DeleteClassWebFileViewInfo(TBrClassWebFileViewInfo info);
        bool DeleteClassWebFileViewInfo(string[] codes);
    }

}
