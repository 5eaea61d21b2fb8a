/*
 * The identity a teacher retires under, cadre or worker; its default value of 0 is Cadres.
 */
namespace Galnolor.IndustryWrapper.Teacher
{
    public enum WbTeacherRetirementIdentity
    {
         Unknown = -1  ,//枚举：unknown
         Cadres = 0  ,//枚举：干部
         Worker = 1  ,//枚举：工人
    }
}
