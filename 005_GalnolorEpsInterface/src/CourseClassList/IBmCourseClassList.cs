/*
 * Create, read, update and delete calls for TBrCourseClassList records, with overloads of read and
 * delete that take an array of codes.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseClassList
{
    public interface IBmCourseClassList
    {
        bool CreateCourseClassList(TBrCourseClassList info);
        TBrCourseClassListSet ReadCourseClassList(TBrCourseClassList info, TBrCourseClassListFields fields, TBrCourseClassListOrders orders, TCoPageObject page);

		TBrCourseClassListSet ReadCourseClassList(string[] codes, TBrCourseClassListFields fields);
        bool UpdateCourseClassList(TBrCourseClassList info, TBrCourseClassListFields fields);
        bool DeleteCourseClassList(TBrCourseClassList info);
		
		bool DeleteCourseClassList(string[] codes);
	}
}
