/*
 * Origin of a resource; the ResourceSchool enum of this name gives values 0 and 1 other meanings.
 */
namespace Galnolor.IndustryWrapper.Resource
{
    public  enum  WbResourceSource
     {
         Unknown = -1  ,//枚举：unknown
         SchoolResourceBank = 0  ,//枚举：校本资源库
         Contest = 1  ,//枚举：大赛
    }
}
