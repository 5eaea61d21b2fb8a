namespace Galnolor.IndustryWrapper.Entity
{
    /// <summary>
    /// Same numbering as the teacher data state: draft 0, submitted 1, formal 2.
    /// </summary>
    public enum WbEntityCheckState
    {
         Unknown = -1  ,//枚举：unknown
         Draft = 0  ,//枚举：草稿
         Check = 1  ,//枚举：提交
         Formal = 2  ,//枚举：正式
    }
}
