/*
 * Origin of a school resource; the Resource enum of this name uses 0 and 1 differently.
 */
namespace Galnolor.IndustryWrapper.ResourceSchool
{
    public  enum  WbResourceSource
     {
        Unknown = -1  ,//枚举：unknown
        LessPlan = 0  ,//枚举：备课
        HomeWork = 1  ,//枚举：作业
    }
}
