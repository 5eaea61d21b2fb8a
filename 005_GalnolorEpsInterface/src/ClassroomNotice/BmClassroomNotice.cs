/*
 * Declares the classroom notice member enum and a create, read, update and delete contract for
 * notice records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ClassroomNotice
{
    public enum BrClassroomNoticeField
    {
        /// <summary>
        /// There are twelve values, from NoticeCode at 0 to Remark at 11, with StartDate 3, EndDate
        /// 4 and ClassroomList 5.
        /// </summary>
        NoticeCode = 0, NoticeTitle = 1, NoticeContent = 2, StartDate = 3, EndDate = 4, ClassroomList = 5, IsFail = 6, MakeMan = 7, MakeTime = 8, EditMan = 9, EditTime = 10, Remark = 11 
    }

    public interface IBmClassroomNotice
    {
        bool CreateClassroomNotice(TBrClassroomNotice info);
        TBrClassroomNoticeSet ReadClassroomNotice(TBrClassroomNotice info, TBrClassroomNoticeFields fields, TBrClassroomNoticeOrders orders, TCoPageObject page);
        /// <summary>
        /// Reads by string codes with a fields object and no paging.
        /// </summary>
        TBrClassroomNoticeSet ReadClassroomNotice(string[] codes, TBrClassroomNoticeFields fields);
        bool UpdateClassroomNotice(TBrClassroomNotice info, TBrClassroomNoticeFields fields);
        bool DeleteClassroomNotice(TBrClassroomNotice info);
        bool DeleteClassroomNotice(string[] codes);
    }

}
