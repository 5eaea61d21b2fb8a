/*
 * Declares create, read, update and delete calls for TBrCourseCheckLessonList records, following
 * the same member pattern as the CourseCheckLesson interface.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseCheckLessonList
{
    public interface IBmCourseCheckLessonList
    {
        bool CreateCourseCheckLessonList(TBrCourseCheckLessonList info);
        /// <summary>
        /// Reads return a TBrCourseCheckLessonListSet; this overload alone accepts orders and a
        /// page object.
        /// </summary>
        TBrCourseCheckLessonListSet ReadCourseCheckLessonList(TBrCourseCheckLessonList info, TBrCourseCheckLessonListFields fields, TBrCourseCheckLessonListOrders orders, TCoPageObject page);

		TBrCourseCheckLessonListSet ReadCourseCheckLessonList(string[] codes, TBrCourseCheckLessonListFields fields);
        bool UpdateCourseCheckLessonList(TBrCourseCheckLessonList info, TBrCourseCheckLessonListFields fields);
        bool DeleteCourseCheckLessonList(TBrCourseCheckLessonList info);
		
		bool DeleteCourseCheckLessonList(string[] codes);
	}
}
