/*
 * A student's standing on the roll, with retention kept apart from ordinary enrollment.
 */
namespace Galnolor.IndustryWrapper.Student
{
    public enum WbSchoolRollState
    {
         Unknown = -1  ,//枚举：unknown
         InEnrollment = 0  ,//枚举：在学
         Retention = 1  ,//枚举：留级\降班
         NotInEnrollment = 2  ,//枚举：非在学
    }
}
