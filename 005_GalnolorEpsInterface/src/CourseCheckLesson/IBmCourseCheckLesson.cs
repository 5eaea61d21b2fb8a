/*
 * Create, read, update and delete calls for TBrCourseCheckLesson records, each returning a bool
 * except the reads, which return a TBrCourseCheckLessonSet.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseCheckLesson
{
    public interface IBmCourseCheckLesson
    {
        bool CreateCourseCheckLesson(TBrCourseCheckLesson info);
        TBrCourseCheckLessonSet ReadCourseCheckLesson(TBrCourseCheckLesson info, TBrCourseCheckLessonFields fields, TBrCourseCheckLessonOrders orders, TCoPageObject page);

		TBrCourseCheckLessonSet ReadCourseCheckLesson(string[] codes, TBrCourseCheckLessonFields fields);
        bool UpdateCourseCheckLesson(TBrCourseCheckLesson info, TBrCourseCheckLessonFields fields);
        bool DeleteCourseCheckLesson(TBrCourseCheckLesson info);
		
		/// <summary>
		/// Takes a string array of codes instead of a record instance.
		/// </summary>
		bool DeleteCourseCheckLesson(string[] codes);
	}
}
