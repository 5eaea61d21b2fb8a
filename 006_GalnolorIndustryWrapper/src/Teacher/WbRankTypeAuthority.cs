/*
 * Staff categories under the administrative rank system; its default value of 0 is CivilServants.
 */
namespace Galnolor.IndustryWrapper.Teacher
{
    public enum WbRankTypeAuthority
    {
         Unknown = -1  ,//枚举：unknown
         CivilServants = 0  ,//枚举：公务员
         TechnicalWorkers = 1  ,//枚举：专业技术
         OrdinaryWorkers = 2  ,//枚举：普通工
    }
}
