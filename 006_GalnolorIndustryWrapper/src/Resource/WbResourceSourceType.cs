namespace Galnolor.IndustryWrapper.Resource
{
    /// <summary>
    /// Adds outside purchase at 3, which the ResourceSchool enum of the same name lacks.
    /// </summary>
    public enum WbResourceSourceType
    {
         Unknown = -1  ,//枚举：unknown
         Itself = 0  ,//枚举：本校
         External = 1  ,//枚举：外单位
         Application = 2  ,//枚举：问教
         OutSoursing = 3  ,//枚举：外部采购
    }
}
