/*
 * Separates administrative ranks from public-institution ranks; its default value of 0 is
 * Authority.
 */
namespace Galnolor.IndustryWrapper.Teacher
{
    public enum WbRankFlag
    {
         Unknown = -1  ,//枚举：unknown
         Authority = 0  ,//枚举：行政
         Institutios = 1  ,//枚举：事业
    }
}
