namespace Galnolor.IndustryWrapper.ClassroomCourse
{
    /// <summary>
    /// Normal at 0 is the default course type; Unknown is -1.
    /// </summary>
    public enum WbClassroomCourserType
    {
         Unknown = -1  ,//枚举：unknown
         Normal = 0  ,//枚举：正常（默认）
         SelfStudy = 1  ,//枚举：自习课
         Activities = 2  ,//枚举：活动课
         Other = 3  ,//枚举：其他
    }
}
