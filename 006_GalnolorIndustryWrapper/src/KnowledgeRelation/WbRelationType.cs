namespace Galnolor.IndustryWrapper.KnowledgeRelation
{
    /// <summary>
    /// Levels a knowledge item can link to, from subject down to chapter, numbered 0 to 3.
    /// </summary>
    public enum WbRelationType
    {
         Unknown = -1  ,//枚举：unknown
         subject = 0  ,//枚举：学科
         Course = 1  ,//枚举：课程
         TeachingMaterial = 2  ,//枚举：教材
         Chapter = 3  ,//枚举：章节
    }
}
