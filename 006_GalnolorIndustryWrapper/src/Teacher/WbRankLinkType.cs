namespace Galnolor.IndustryWrapper.Teacher
{
    /// <summary>
    /// Which pair of rank tables a link joins, numbered 0 to 2.
    /// </summary>
    public enum WbRankLinkType
    {
         Unknown = -1  ,//枚举：unknown
         DutyAndLevel = 0  ,//枚举：职务 职级
         PostAndLevel = 1  ,//枚举：岗位等级 等级
         PostAndWageLevel = 2  ,//枚举：等级 薪级
    }
}
