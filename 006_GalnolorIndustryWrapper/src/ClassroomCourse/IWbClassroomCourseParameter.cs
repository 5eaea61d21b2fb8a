/*
 * Extends the business parameter contract so callers can reach the classroom-course factory.
 */
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.IndustryWrapper.ClassroomCourse
{
    public interface IWbClassroomCourseParameter : IWbBusinessParameter
    {
        IWbClassroomCourseFactory ClassroomCourseFactory { get; }
    }
}
