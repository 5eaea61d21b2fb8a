/*
 * Where a school resource came from; unlike the Resource enum of this name, it has no value 3.
 */
namespace Galnolor.IndustryWrapper.ResourceSchool
{
    public enum WbResourceSourceType
    {
         Unknown = -1  ,//枚举：unknown
         Itself = 0  ,//枚举：本校
         External = 1  ,//枚举：外单位
         Application = 2  ,//枚举：问教
    }
}
