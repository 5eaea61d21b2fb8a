/*
 * Operations on TBrCourseClassroomInfo records, returning a bool from writes and a
 * TBrCourseClassroomInfoSet from reads.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseClassroomInfo
{
    public interface IBmCourseClassroomInfo
    {
        bool CreateCourseClassroomInfo(TBrCourseClassroomInfo info);
        TBrCourseClassroomInfoSet ReadCourseClassroomInfo(TBrCourseClassroomInfo info, TBrCourseClassroomInfoFields fields, TBrCourseClassroomInfoOrders orders, TCoPageObject page);

		TBrCourseClassroomInfoSet ReadCourseClassroomInfo(string[] codes, TBrCourseClassroomInfoFields fields);
        bool UpdateCourseClassroomInfo(TBrCourseClassroomInfo info, TBrCourseClassroomInfoFields fields);
        bool DeleteCourseClassroomInfo(TBrCourseClassroomInfo info);
		
		/// <summary>
		/// Deletes by an array of code strings rather than by a record instance.
		/// </summary>
		bool DeleteCourseClassroomInfo(string[] codes);
	}
}
