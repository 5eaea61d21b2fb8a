/*
 * Declares a factory that builds classroom-course business objects bound to a caller-supplied
 * OleDb connection and transaction.
 */
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.CourseClassroomCourse;

namespace Galnolor.IndustryWrapper.ClassroomCourse
{
    public interface IWbClassroomCourseFactory
    {
        IBmCourseClassroomCourse CreateIBmCourseClassroomCourse(TCoOleDbConnection con, TCoOleDbTransaction trans);
    }
}
