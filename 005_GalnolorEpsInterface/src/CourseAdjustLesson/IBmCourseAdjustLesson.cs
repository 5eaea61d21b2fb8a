/*
 * Declares create, read, update and delete calls for TBrCourseAdjustLesson records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseAdjustLesson
{
    public interface IBmCourseAdjustLesson
    {
        bool CreateCourseAdjustLesson(TBrCourseAdjustLesson info);
        /// <summary>
        /// The paged read combines a record, a fields argument, orders and a TCoPageObject; the
        /// read by codes drops orders and paging.
        /// </summary>
        TBrCourseAdjustLessonSet ReadCourseAdjustLesson(TBrCourseAdjustLesson info, TBrCourseAdjustLessonFields fields, TBrCourseAdjustLessonOrders orders, TCoPageObject page);

		TBrCourseAdjustLessonSet ReadCourseAdjustLesson(string[] codes, TBrCourseAdjustLessonFields fields);
        bool UpdateCourseAdjustLesson(TBrCourseAdjustLesson info, TBrCourseAdjustLessonFields fields);
        bool DeleteCourseAdjustLesson(TBrCourseAdjustLesson info);
		
		bool DeleteCourseAdjustLesson(string[] codes);
	}
}
