namespace Galnolor.IndustryWrapper.ClassroomCourse
{
    /// <summary>
    /// Records how a scheduled class went, from normal to changed, stopped or replaced.
    /// </summary>
    public enum WbClassStatus
    {
         Unknown = -1  ,//枚举：unknown
         Normal = 0  ,//枚举：正常
         ChangeLesson = 1  ,//枚举：调课
         StopLesson = 2  ,//枚举：因故停课
         ReplaceLesson = 3  ,//枚举：替课
         Other = 4  ,//枚举：其他
    }
}
