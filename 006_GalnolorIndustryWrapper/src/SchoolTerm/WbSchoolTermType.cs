/*
 * Which half of the school year a term is; its default value of 0 is First.
 */
namespace Galnolor.IndustryWrapper.SchoolTerm
{
    public enum WbSchoolTermType
    {
         Unknown = -1  ,//枚举：unknown
         First = 0  ,//枚举：上学期
         Second = 1  ,//枚举：下学期
    }
}
