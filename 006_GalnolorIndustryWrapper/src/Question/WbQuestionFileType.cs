/*
 * Tells which stored question file is meant. Even values are Word files and odd values are MHT,
 * with the question stem at 0 and 1 and the analysis at 2 and 3.
 */
namespace Galnolor.IndustryWrapper.Question
{
    public enum WbQuestionFileType
    {
         Unknown = -1  ,//枚举：unknown
         QuestionContentWord = 0  ,//枚举：题干word
         QuestionContentMht = 1  ,//枚举：题干mht
         QuestionAnalysisContentWord = 2  ,//枚举：解析word
         QuestionAnalysisContentMht = 3  ,//枚举：解析mht
    }
}
