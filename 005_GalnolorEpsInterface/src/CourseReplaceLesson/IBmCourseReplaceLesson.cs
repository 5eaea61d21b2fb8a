/*
 * Operations on TBrCourseReplaceLesson records: create, two reads, update and two deletes.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseReplaceLesson
{
    public interface IBmCourseReplaceLesson
    {
        bool CreateCourseReplaceLesson(TBrCourseReplaceLesson info);
        /// <summary>
        /// The paged read takes a record, fields, orders and a TCoPageObject; its overload below
        /// takes only an array of codes and fields.
        /// </summary>
        TBrCourseReplaceLessonSet ReadCourseReplaceLesson(TBrCourseReplaceLesson info, TBrCourseReplaceLessonFields fields, TBrCourseReplaceLessonOrders orders, TCoPageObject page);

		TBrCourseReplaceLessonSet ReadCourseReplaceLesson(string[] codes, TBrCourseReplaceLessonFields fields);
        bool UpdateCourseReplaceLesson(TBrCourseReplaceLesson info, TBrCourseReplaceLessonFields fields);
        bool DeleteCourseReplaceLesson(TBrCourseReplaceLesson info);
		
		bool DeleteCourseReplaceLesson(string[] codes);
	}
}
