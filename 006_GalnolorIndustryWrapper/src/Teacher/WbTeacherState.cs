/*
 * Staffing state as two yes-or-no facts: on the establishment, and in post. The values 0 to 3
 * cover all four pairs, with 0 meaning both are yes.
 */
namespace Galnolor.IndustryWrapper.Teacher
{
    public enum WbTeacherState
    {
         Unknown = -1  ,//枚举：unknown
         InPrepareInPost = 0  ,//枚举：在编在岗
         InPrepareNotPost = 1  ,//枚举：在编不在岗
         NotPrepareInPost = 2  ,//枚举：不在编在岗
         NotPrepareNotPost = 3  ,//枚举：不在编不在岗
    }
}
