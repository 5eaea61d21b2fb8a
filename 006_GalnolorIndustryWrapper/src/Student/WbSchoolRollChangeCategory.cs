namespace Galnolor.IndustryWrapper.Student
{
    /// <summary>
    /// Kinds of roll change numbered 0 to 8; Other at 8 is last, so new kinds need a number above
    /// it.
    /// </summary>
    public enum WbSchoolRollChangeCategory
    {
         Unknown = -1  ,//枚举：unknown
         RestLearning = 0  ,//枚举：休学
         StopLearning = 1  ,//枚举：停学
         TurnedLearning = 2  ,//枚举：复学
         Death = 3  ,//枚举：死亡
         Repetition = 4  ,//枚举：留级
         Skip = 5  ,//枚举：跳级
         Demote = 6  ,//枚举：降级
         TurnedClass = 7  ,//枚举：转班
         Other = 8  ,//枚举：其他
    }
}
