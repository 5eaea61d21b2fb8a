namespace Galnolor.IndustryWrapper.Question
{
    /// <summary>
    /// Question kinds numbered 0 to 9 with Unknown at -1; new kinds should take fresh numbers.
    /// </summary>
    public enum WbQuestionType
    {
         Unknown = -1  ,//枚举：unknown
         Radio = 0  ,//枚举：单选题
         Choose = 1  ,//枚举：多选题
         Judgment = 2  ,//枚举：判断题
         FillInTheBlanks = 3  ,//枚举：填空题
         ErrorCorrection = 4  ,//枚举：改错题
         QuestionAndAnswer = 5  ,//枚举：问答题
         Calculate = 6  ,//枚举：计算题
         Drawing = 7  ,//枚举：绘图题
         Discussion = 8  ,//枚举：讨论题
         Explanation = 9  ,//枚举：说明题
    }
}
