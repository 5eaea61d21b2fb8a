namespace Galnolor.IndustryWrapper.Question
{
    /// <summary>
    /// All at 0 covers every scope; the others narrow it to test, exam or lesson preparation.
    /// </summary>
    public enum WbQuestionScope
    {
         Unknown = -1  ,//枚举：unknown
         All = 0  ,//枚举：全部
         Test = 1  ,//枚举：测试
         Exam = 2  ,//枚举：考试
         Prepare = 3  ,//枚举：备课
    }
}
