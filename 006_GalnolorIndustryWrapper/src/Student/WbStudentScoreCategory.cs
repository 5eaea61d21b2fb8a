/*
 * Whether a student score is a quantified mark or a written comment.
 */
namespace Galnolor.IndustryWrapper.Student
{
    public enum WbStudentScoreCategory
    {
         Unknown = -1  ,//枚举：unknown
         Quantitative = 0  ,//枚举：量化
         Qualitative = 1  ,//枚举：评语
    }
}
