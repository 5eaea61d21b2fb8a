/*
 * Operations on TBrCourseChangeLesson records, in two read forms and two delete forms alongside
 * single create and update calls.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseChangeLesson
{
    public interface IBmCourseChangeLesson
    {
        bool CreateCourseChangeLesson(TBrCourseChangeLesson info);
        TBrCourseChangeLessonSet ReadCourseChangeLesson(TBrCourseChangeLesson info, TBrCourseChangeLessonFields fields, TBrCourseChangeLessonOrders orders, TCoPageObject page);

		TBrCourseChangeLessonSet ReadCourseChangeLesson(string[] codes, TBrCourseChangeLessonFields fields);
        /// <summary>
        /// Update pairs the record with a fields argument of the same type the reads take.
        /// </summary>
        bool UpdateCourseChangeLesson(TBrCourseChangeLesson info, TBrCourseChangeLessonFields fields);
        bool DeleteCourseChangeLesson(TBrCourseChangeLesson info);
		
		bool DeleteCourseChangeLesson(string[] codes);
	}
}
