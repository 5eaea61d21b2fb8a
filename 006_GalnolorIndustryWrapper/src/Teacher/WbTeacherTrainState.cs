/*
 * Whether a teacher's training has ended or is still running; its default value of 0 reads as End.
 */
namespace Galnolor.IndustryWrapper.Teacher
{
    public enum WbTeacherTrainState
    {
         Unknown = -1  ,//枚举：unknown
         End = 0  ,//枚举：结束
         Training = 1  ,//枚举：培训中
    }
}
