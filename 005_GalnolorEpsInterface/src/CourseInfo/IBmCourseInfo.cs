/*
 * Create, read, update and delete calls for TBrCourseInfo records, with reads returning a
 * TBrCourseInfoSet and every other call returning a bool.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseInfo
{
    public interface IBmCourseInfo
    {
        bool CreateCourseInfo(TBrCourseInfo info);
        TBrCourseInfoSet ReadCourseInfo(TBrCourseInfo info, TBrCourseInfoFields fields, TBrCourseInfoOrders orders, TCoPageObject page);

		TBrCourseInfoSet ReadCourseInfo(string[] codes, TBrCourseInfoFields fields);
        bool UpdateCourseInfo(TBrCourseInfo info, TBrCourseInfoFields fields);
        bool DeleteCourseInfo(TBrCourseInfo info);
		
		bool DeleteCourseInfo(string[] codes);
	}
}
