/*
 * Names which self-study session of the day is meant; 0 is Morning.
 */
namespace Galnolor.IndustryWrapper.Lessons
{
    public enum WbLessonsTime
    {
         Unknown = -1  ,//枚举：unknown
         Morning = 0  ,//枚举：早自习
         Afternoon = 1  ,//枚举：午自习
         Evening = 2  ,//枚举：晚自习
    }
}
