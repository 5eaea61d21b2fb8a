/*
 * Declares the member enum for class website interact screen records and the interface for their
 * create, read, update and delete calls. Reads come back as a TBrClassWebsiteInteractScreenSet,
 * and writes report success as a bool.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassWebsiteInteractScreen
{
    public enum BrClassWebsiteInteractScreenField
    {
        /// <summary>
        /// Values are explicit, from ScreenCode at 0 to Remark at 13. RelationCode (2) and
        /// RelationType (3) sit side by side, and the display members take 4 through 6.
        /// </summary>
        ScreenCode = 0, Topic = 1, RelationCode = 2, RelationType = 3, DisplayType = 4, DisplayContent = 5, DisplayVideo = 6, ActivityTime = 7, IsFail = 8, MakeMan = 9, MakeTime = 10, EditMan = 11, EditTime = 12, Remark = 13 
    }

    public interface IBmClassWebsiteInteractScreen
    {
        bool CreateClassWebsiteInteractScreen(TBrClassWebsiteInteractScreen info);
        TBrClassWebsiteInteractScreenSet ReadClassWebsiteInteractScreen(TBrClassWebsiteInteractScreen info, TBrClassWebsiteInteractScreenFields fields, TBrClassWebsiteInteractScreenOrders orders, TCoPageObject page);
        TBrClassWebsiteInteractScreenSet ReadClassWebsiteInteractScreen(string[] codes, TBrClassWebsiteInteractScreenFields fields);
        /// <summary>
        /// Update takes the record plus a fields object of the matching type.
        /// </summary>
        bool UpdateClassWebsiteInteractScreen(TBrClassWebsiteInteractScreen info, TBrClassWebsiteInteractScreenFields fields);
        bool DeleteClassWebsiteInteractScreen(TBrClassWebsiteInteractScreen info);
        bool DeleteClassWebsiteInteractScreen(string[] codes);
    }

}
