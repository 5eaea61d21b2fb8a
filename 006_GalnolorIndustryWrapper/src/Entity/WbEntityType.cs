namespace Galnolor.IndustryWrapper.Entity
{
    /// <summary>
    /// Kinds of organisation held as entities, numbered 0 to 4 with Unknown at -1.
    /// </summary>
    public enum WbEntityType
    {
         Unknown = -1  ,//枚举：unknown
         School = 0  ,//枚举：学校
         PurchasingUnit = 1  ,//枚举：采购单位
         TeacherTrainingSchool = 2  ,//枚举：教师培训机构
         EducationBureau = 3  ,//枚举：教育局
         AssistantTeaching = 4  ,//枚举：协同教学
    }
}
