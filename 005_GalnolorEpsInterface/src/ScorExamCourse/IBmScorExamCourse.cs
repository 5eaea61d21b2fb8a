/*
 * Declares the create, read, update and delete contract for TBrScorExamCourse records; writes
 * return a bool.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.ScorExamCourse
{
    public interface IBmScorExamCourse
    {
        bool CreateScorExamCourse(TBrScorExamCourse info);

        TBrScorExamCourseSet ReadScorExamCourse(TBrScorExamCourse info, TBrScorExamCourseFields fields, TBrScorExamCourseOrders orders, TCoPageObject page);

        /// <summary>
        /// Codes-based read: an array of codes plus a field set, without orders or paging.
        /// </summary>
        TBrScorExamCourseSet ReadScorExamCourse(string[] codes, TBrScorExamCourseFields fields);

        bool UpdateScorExamCourse(TBrScorExamCourse info, TBrScorExamCourseFields fields);

        bool DeleteScorExamCourse(TBrScorExamCourse info);

        bool DeleteScorExamCourse(string[] codes);
    }
}
