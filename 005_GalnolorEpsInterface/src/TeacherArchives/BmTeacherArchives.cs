/*
 * Declares field enums for five teacher archive record kinds and one interface that gives each
 * kind the same six operations, thirty methods in all. The interface groups them in the order
 * status, info, honor, train, well. Each group runs: create, read by example with orders and page,
 * read by keys, update, delete by record, delete by keys. Only the status group takes int[] keys;
 * all other key-based reads and deletes take string[].
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherArchives
{
    public enum BrTeacherArchivesHonorField
    {
        /// <summary>
        /// Ten members, 0 to 9. TeacherCode is 1 here, as it is in the train and well enums, but 0
        /// in BrTeacherArchivesInfoField.
        /// </summary>
        HonorId,TeacherCode,HonorName,AwardUnit,AwardDate,UnitName,HonorIntro,Certificate,Remark,IsDelete
    };

    public enum BrTeacherArchivesInfoField
    {
        /// <summary>
        /// Seventy-three members valued 0 to 72, from TeacherCode at 0 to IsHaveAccount at 72.
        /// State (60) and StatusCode (62) share names with members of BrTeacherArchivesStatusField,
        /// where they are 1 and 0.
        /// </summary>
        TeacherCode,ArchivesNumber,TeacherName,Birthday,CertificateTypeCode,CertificateNumber,Sex,NationCode,Native,PoliticalCode,MarriageCode,Photo,ZipCode,Address,IsMilitary,IsTeacaher,IsDenizen,DenizenCode,RetireDate,SocialSecurityAccount,MedicalInsuranceAccount,AccumulationFundAccount,OfficePhone,MobilePhone,FamilyPhone,EMAIL,QQ,MSN,DegreeCode,FulltimeEducationCode,FulltimeSchool,FulltimeProfessional,JobEducationCode,JobSchool,JobProfessional,UnitType,UnitCode,NowUnitType,NowUnitCode,RankFlag,RankType,RankDutyCode,RankLevelCode,RankScaleCode,IsLeader,IsTeach,TeacherTypeCode,BackboneLevelCode,LanguageCode,TeachDate,JobDate,DutyDate,LevelCode,StartDate,EndDate,DutyCode,ProfessionalTypeCode,ProfessionalDutyCode,IsSpecial,SpecialIntro,State,DataState,StatusCode,IsFail,RetirementIdentity,SubjectCode,MakeMan,MakeTime,EditMan,EditTime,Remark,IsDelete,IsHaveAccount
    };

    public enum BrTeacherArchivesStatusField
    {
        /// <summary>
        /// Five members: StatusCode 0, State 1, StatusName 2, Remark 3, IsDelete 4.
        /// </summary>
        StatusCode,State,StatusName,Remark,IsDelete
    };

    public enum BrTeacherArchivesTrainField
    {
        /// <summary>
        /// Fifteen members, 0 to 14. StartDate and EndDate are 5 and 6 here but 53 and 54 in the
        /// info enum.
        /// </summary>
        TrainId,TeacherCode,TrainName,TrainUnit,Reference,StartDate,EndDate,TrainAddress,IsCertificate,CertificateName,TrainState,Qualification,Content,Remark,IsDelete
    };

    public enum BrTeacherArchivesWellField
    {
        /// <summary>
        /// Only three members, RecId 0, TeacherCode 1 and WellCode 2, with no remark or delete
        /// flag.
        /// </summary>
        RecId,TeacherCode,WellCode
    };

    public interface IBmTeacherArchives
    {
        Boolean CreateTeacherArchivesStatus(TBrTeacherArchivesStatus info);
        TBrTeacherArchivesStatusSet ReadTeacherArchivesStatus(TBrTeacherArchivesStatus info, TBrTeacherArchivesStatusFields fields, TBrTeacherArchivesStatusOrders orders, TCoPageObject page);
        /// <summary>
        /// A string code from the other groups does not fit here. DeleteTeacherArchivesStatus below
        /// takes int[] as well.
        /// </summary>
        TBrTeacherArchivesStatusSet ReadTeacherArchivesStatus(int[] codes, TBrTeacherArchivesStatusFields fields);
        Boolean UpdateTeacherArchivesStatus(TBrTeacherArchivesStatus info, TBrTeacherArchivesStatusFields fields);
        Boolean DeleteTeacherArchivesStatus(TBrTeacherArchivesStatus info);
        Boolean DeleteTeacherArchivesStatus(int[] codes);
        Boolean CreateTeacherArchivesInfo(TBrTeacherArchivesInfo info);
        /// <summary>
        /// This is the only info read with orders and a TCoPageObject, so sorting and paging of
        /// archive info go through it.
        /// </summary>
        TBrTeacherArchivesInfoSet ReadTeacherArchivesInfo(TBrTeacherArchivesInfo info, TBrTeacherArchivesInfoFields fields, TBrTeacherArchivesInfoOrders orders, TCoPageObject page);
        TBrTeacherArchivesInfoSet ReadTeacherArchivesInfo(string[] codes, TBrTeacherArchivesInfoFields fields);
        Boolean UpdateTeacherArchivesInfo(TBrTeacherArchivesInfo info, TBrTeacherArchivesInfoFields fields);
        Boolean DeleteTeacherArchivesInfo(TBrTeacherArchivesInfo info);
        Boolean DeleteTeacherArchivesInfo(string[] codes);
        Boolean CreateTeacherArchivesHonor(TBrTeacherArchivesHonor info);
        TBrTeacherArchivesHonorSet ReadTeacherArchivesHonor(TBrTeacherArchivesHonor info, TBrTeacherArchivesHonorFields fields, TBrTeacherArchivesHonorOrders orders, TCoPageObject page);
        TBrTeacherArchivesHonorSet ReadTeacherArchivesHonor(string[] codes, TBrTeacherArchivesHonorFields fields);
        Boolean UpdateTeacherArchivesHonor(TBrTeacherArchivesHonor info, TBrTeacherArchivesHonorFields fields);
        Boolean DeleteTeacherArchivesHonor(TBrTeacherArchivesHonor info);
        Boolean DeleteTeacherArchivesHonor(string[] codes);
        Boolean CreateTeacherArchivesTrain(TBrTeacherArchivesTrain info);
        TBrTeacherArchivesTrainSet ReadTeacherArchivesTrain(TBrTeacherArchivesTrain info, TBrTeacherArchivesTrainFields fields, TBrTeacherArchivesTrainOrders orders, TCoPageObject page);
        TBrTeacherArchivesTrainSet ReadTeacherArchivesTrain(string[] codes, TBrTeacherArchivesTrainFields fields);
        Boolean UpdateTeacherArchivesTrain(TBrTeacherArchivesTrain info, TBrTeacherArchivesTrainFields fields);
        Boolean DeleteTeacherArchivesTrain(TBrTeacherArchivesTrain info);
        Boolean DeleteTeacherArchivesTrain(string[] codes);
        /// <summary>
        /// Well records are keyed by string[] even though the enum names its first member RecId.
        /// </summary>
        Boolean CreateTeacherArchivesWell(TBrTeacherArchivesWell info);
        TBrTeacherArchivesWellSet ReadTeacherArchivesWell(TBrTeacherArchivesWell info, TBrTeacherArchivesWellFields fields, TBrTeacherArchivesWellOrders orders, TCoPageObject page);
        TBrTeacherArchivesWellSet ReadTeacherArchivesWell(string[] codes, TBrTeacherArchivesWellFields fields);
        Boolean UpdateTeacherArchivesWell(TBrTeacherArchivesWell info, TBrTeacherArchivesWellFields fields);
        Boolean DeleteTeacherArchivesWell(TBrTeacherArchivesWell info);
        Boolean DeleteTeacherArchivesWell(string[] codes);
    }
}
