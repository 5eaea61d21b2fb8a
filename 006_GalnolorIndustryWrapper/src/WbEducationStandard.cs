/*
 * Education level, from senior middle school up to undergraduate; Unknown is -1.
 */
namespace Galnolor.IndustryWrapper
{
    public enum WbEducationStandard
    {
        Unknown = -1,  //枚举：null
        SeniorMiddleSchool = 0,  //枚举：高中
        Specialist = 1,  //枚举：专科
        Undergraduate = 2,  //枚举：本科
    }
}
