namespace Galnolor.IndustryWrapper.Teacher
{
    /// <summary>
    /// Which rank table a rank belongs to: duty, level or wage level.
    /// </summary>
    public enum WbRankCate
    {
         Unknown = -1  ,//枚举：unknown
         Duty = 0  ,//枚举：职务
         Level = 1  ,//枚举：职级
         WageLevel = 2  ,//枚举：薪级
    }
}
