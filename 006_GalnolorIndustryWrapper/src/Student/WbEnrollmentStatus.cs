/*
 * A student's registration status; its default value of 0 is Unregistered, not Unknown.
 */
namespace Galnolor.IndustryWrapper.Student
{
    public enum WbEnrollmentStatus
    {
         Unknown = -1  ,//枚举：unknown
         Unregistered = 0  ,//枚举：未注册
         Registered = 1  ,//枚举：已注册
    }
}
