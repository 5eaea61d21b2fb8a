/*
 * Classifies a class by stage and kind. The tens digit gives the stage: 1 is primary, 2 is junior
 * middle and 4 is high school. Value 0 matches no member, so a default field is undefined rather
 * than Unknown.
 */
namespace Galnolor.IndustryWrapper.Class
{
    public enum WbClassType
    {
         Unknown = -1  ,//枚举：unknown
         /// <summary>
         /// Primary classes take 10 to 17, and the units digit picks the variant; for example, 15
         /// is the vision-disabled class.
         /// </summary>
         AverageElementarySchoolClass = 10  ,//枚举：小学普通班
         NationalPrimarySchoolClass = 11  ,//枚举：小学国家班
         ElementarySchoolDoubleEntryClass = 12  ,//枚举：小学双语班
         PrimarySchoolTeachingShareClass = 13  ,//枚举：小学教改班
         PrimarySchoolSpecialtyTrainingClasses = 14  ,//枚举：小学特长训练班
         PrimarySchoolClassEyesightDisabled = 15  ,//枚举：小学视力残疾班
         HearingDisabilityPrimarySchoolClass = 16  ,//枚举：小学听力残疾班
         ElementarySchoolMentalDisabilityClass = 17  ,//枚举：小学智力残疾班
         /// <summary>
         /// Junior middle classes repeat the same units-digit scheme in 20 to 27, so 24 pairs with
         /// primary 14.
         /// </summary>
         CommonJuniorHighSchoolClass = 20  ,//枚举：初中普通班
         NationalJuniorHighSchoolClass = 21  ,//枚举：初中国家班
         JuniorMiddleSchoolDoubleEntryClass = 22  ,//枚举：初中双语班
         JuniorMiddleSchoolTeachingShareClass = 23  ,//枚举：初中教改班
         JuniorMiddleSchoolSpecialtyTrainingClasses = 24  ,//枚举：初中特长训练班
         JuniorHighSchoolClassVisionDisability = 25  ,//枚举：初中视力残疾班
         JuniorHighSchoolClassHearingDisability = 26  ,//枚举：初中听力残疾班
         JuniorMiddleSchoolMentalDisabilityClass = 27  ,//枚举：初中智力残疾班
         /// <summary>
         /// High-school values start at 40, leaving 30 to 39 unused, and 42 here means specialty
         /// training rather than bilingual.
         /// </summary>
         OrdinaryHighSchoolClass = 40  ,//枚举：高中普通班
         NationalHighSchoolClass = 41  ,//枚举：高中国家班
         HighSchoolSpecialtyTrainingClasses = 42  ,//枚举：高中特长训练班
    }
}
