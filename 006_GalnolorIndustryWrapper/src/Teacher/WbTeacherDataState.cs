namespace Galnolor.IndustryWrapper.Teacher
{
    /// <summary>
    /// Teacher record moves from draft to submitted to formal.
    /// </summary>
    public   enum WbTeacherDataState
    {
         Unknown = -1  ,//枚举：unknown
         Draft = 0  ,//枚举：草稿
         Check = 1  ,//枚举：提交
         Formal = 2  ,//枚举：正式
    }
}
