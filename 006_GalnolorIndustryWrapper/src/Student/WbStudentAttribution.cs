/*
 * Whether a student is still enrolled or has graduated; its default value of 0 is InEnrollment.
 */
namespace Galnolor.IndustryWrapper.Student
{
    public enum WbStudentAttribution
    {
         Unknown = -1  ,//枚举：unknown
         InEnrollment = 0  ,//枚举：正常在学
         Graduation = 1  ,//枚举：已毕业
    }
}
