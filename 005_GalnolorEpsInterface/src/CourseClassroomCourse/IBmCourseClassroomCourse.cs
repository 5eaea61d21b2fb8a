/*
 * Declares create, read, update and delete calls for TBrCourseClassroomCourse records.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseClassroomCourse
{
    public interface IBmCourseClassroomCourse
    {
        bool CreateCourseClassroomCourse(TBrCourseClassroomCourse info);
        /// <summary>
        /// Takes a record, a fields argument, orders and a TCoPageObject and returns a
        /// TBrCourseClassroomCourseSet; the next overload takes codes and fields only.
        /// </summary>
        TBrCourseClassroomCourseSet ReadCourseClassroomCourse(TBrCourseClassroomCourse info, TBrCourseClassroomCourseFields fields, TBrCourseClassroomCourseOrders orders, TCoPageObject page);

		TBrCourseClassroomCourseSet ReadCourseClassroomCourse(string[] codes, TBrCourseClassroomCourseFields fields);
        bool UpdateCourseClassroomCourse(TBrCourseClassroomCourse info, TBrCourseClassroomCourseFields fields);
        bool DeleteCourseClassroomCourse(TBrCourseClassroomCourse info);
		
		bool DeleteCourseClassroomCourse(string[] codes);
	}
}
