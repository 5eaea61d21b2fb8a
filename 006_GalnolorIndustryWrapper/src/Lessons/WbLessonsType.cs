namespace Galnolor.IndustryWrapper.Lessons
{
    /// <summary>
    /// Lesson kinds numbered 0 to 2; Normal at 0 is the ordinary lesson.
    /// </summary>
    public enum WbLessonsType
    {
         Unknown = -1  ,//枚举：unknown
         Normal = 0  ,//枚举：普通
         SelfStudy = 1  ,//枚举：自习
         Activity = 2  ,//枚举：活动
    }
}
