/*
 * Tells a fixed school class apart from an elective class; Unknown is -1.
 */
namespace Galnolor.IndustryWrapper.Class
{
    public enum WbClassCategory
    {
         Unknown = -1  ,//枚举：unknown
         PermanentClass = 0  ,//枚举：永久班（学校单个班级）
         ElectiveClass = 1  ,//枚举：选修班（非学校班级，不区分学年，学职可调整）
    }
}
