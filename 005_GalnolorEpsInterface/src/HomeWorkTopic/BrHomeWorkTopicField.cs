/*
 * Numbers the twenty-one homework-topic fields 0 through 20, running from HomeWorkCode, YearNumber
 * and Tmcoder through the chapter, course, title, content and annex entries.
 */
namespace Galnolor.EpsInterface.HomeWorkTopic {
    public enum BrHomeWorkTopicField : int {
        HomeWorkCode = 0,
        YearNumber = 1,
        Tmcoder = 2,
        ChapterId = 3,
        CourseCode = 4,
        HomeWorkTitle = 5,
        HomeWorkContent = 6,
        HomeWorkAnnex = 7,
        HomeWorkTitleNum = 8,
        HomeWorkTime = 9,
        IsFail = 10,
        MakeMan = 11,
        MakeTime = 12,
        EditMan = 13,
        EditTime = 14,
        Remark = 15,
        /// <summary>
        /// The entries from HomeWorkSource on take 16 to 20, after Remark, so a new member would
        /// take 21 to keep the numbers contiguous.
        /// </summary>
        HomeWorkSource = 16,
        HomeWorkContentLayer = 17,
        HomeWorkTimeLayer = 18,
        ForeChapter = 19,
        ForeContent = 20,
    }
}
