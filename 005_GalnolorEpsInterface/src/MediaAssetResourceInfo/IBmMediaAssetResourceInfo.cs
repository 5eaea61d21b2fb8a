/*
 * Declares contracts for many record kinds: most kinds get an enum naming the record's fields and
 * an IBm interface with create, read, update and delete signatures over matching TBr record, set,
 * fields and orders types. Nothing here runs. Each implementing class must supply every listed
 * method, and callers reach the data only through these signatures. Reads come in two shapes: one
 * takes a record plus a field selection, an ordering and a TCoPageObject page; the other takes an
 * array of string codes. A few kinds break the pattern: one interface adds a generate method, one
 * offers only runtime read and update, one kind has no enum, and one has no interface.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.MediaAssetResourceInfo;
using Galnolor.EpsInterface.MediaSchool;
using Galnolor.EpsInterface.MenuDisable;
using Galnolor.EpsInterface.MiniClassRecordInfo;
using Galnolor.EpsInterface.MinicoSworksInfo;
using Galnolor.EpsInterface.NewsInformation;
using Galnolor.EpsInterface.OfficeProgress;
using Galnolor.EpsInterface.OfficeResearch;
using Galnolor.EpsInterface.OfficeTeachNotes;
using Galnolor.EpsInterface.OnlexaExamComments;
using Galnolor.EpsInterface.OnlineExaminationClass;
using Galnolor.EpsInterface.OnlineExaminationInfo;
using Galnolor.EpsInterface.OpenClassInfo;
using Galnolor.EpsInterface.PaperAnswerInfo;
using Galnolor.EpsInterface.PaperAnswerList;
using Galnolor.EpsInterface.PaperClass;
using Galnolor.EpsInterface.PaperInfo;
using Galnolor.EpsInterface.PaperQuestion;
using Galnolor.EpsInterface.PaperType;
using Galnolor.EpsInterface.ParameterConfig;
using Galnolor.EpsInterface.ParentsInfo;
using Galnolor.EpsInterface.PerAppAppInfo;
using Galnolor.EpsInterface.PerAppDesignation;
using Galnolor.EpsInterface.PerAppEvaluation;
using Galnolor.EpsInterface.PerAppEvaluationSet;
using Galnolor.EpsInterface.PerAppInfoCard;
using Galnolor.EpsInterface.PerAppInfoRange;
using Galnolor.EpsInterface.PerAppSegmentation;
using System;

namespace Galnolor.EpsInterface.MediaAssetResourceInfo
{
    /// <summary>
    /// Contract for media asset resource records. It has the same six members as most interfaces
    /// below. Writes and deletes report only a bool, so a caller that needs to know why an
    /// operation failed cannot learn it through this interface.
    /// </summary>
    public interface IBmMediaAssetResourceInfo
    {
        bool CreateMediaAssetResourceInfo(TBrMediaAssetResourceInfo info);
        /// <summary>
        /// This overload accepts a single record, a fields selector, an orders value and a page
        /// object, so it is the only read that lets a caller pass sorting and paging. Any filtering
        /// must be carried in the record argument, because no other criteria parameter exists.
        /// </summary>
        TBrMediaAssetResourceInfoSet ReadMediaAssetResourceInfo(TBrMediaAssetResourceInfo info, TBrMediaAssetResourceInfoFields fields, TBrMediaAssetResourceInfoOrders orders, TCoPageObject page);
        /// <summary>
        /// This read takes codes instead of a record and has no orders or page parameter. Any
        /// ordering or limit on the returned set is left entirely to the implementer.
        /// </summary>
        TBrMediaAssetResourceInfoSet ReadMediaAssetResourceInfo(string[] codes, TBrMediaAssetResourceInfoFields fields);
        /// <summary>
        /// Update receives the same fields type that the reads use, alongside the record. A caller
        /// must build both before calling.
        /// </summary>
        bool UpdateMediaAssetResourceInfo(TBrMediaAssetResourceInfo info, TBrMediaAssetResourceInfoFields fields);
        /// <summary>
        /// There are two delete overloads, mirroring the two reads: one takes a record and one
        /// takes codes. Each returns a single bool, even when many codes are passed.
        /// </summary>
        bool DeleteMediaAssetResourceInfo(TBrMediaAssetResourceInfo info);
        bool DeleteMediaAssetResourceInfo(string[] codes);
    }
}
namespace Galnolor.EpsInterface.MediaSchool
{
    /// <summary>
    /// Field names for media school records. Enum members without explicit values get 0, 1, 2 and
    /// so on in declaration order, so here SchoolsId is 0 and IsDelete is 3. Inserting or
    /// reordering members shifts every later number, which matters wherever these values are stored
    /// or compared numerically.
    /// </summary>
    public enum BrMediaSchoolField
    {
        SchoolsId,
        /// <summary>
        /// Dmain and Ip are used as written. Identifiers are case-sensitive, so any code that
        /// refers to them, or maps them by name, must match this spelling exactly.
        /// </summary>
        Dmain,
        Ip,
        /// <summary>
        /// IsDelete sits before the IsFail, MakeMan, MakeTime, EditMan, EditTime, Remark run that
        /// closes most enums in this file. In this enum, IsFail is therefore 4, not 3.
        /// </summary>
        IsDelete,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for media school records. Its signatures match the media asset interface, with the
    /// MediaSchool record, set, fields and orders types substituted.
    /// </summary>
    public interface IBmMediaSchool
    {
        bool CreateMediaSchool(TBrMediaSchool info);
        TBrMediaSchoolSet ReadMediaSchool(TBrMediaSchool info, TBrMediaSchoolFields fields, TBrMediaSchoolOrders orders, TCoPageObject page);
        TBrMediaSchoolSet ReadMediaSchool(string[] codes, TBrMediaSchoolFields fields);
        bool UpdateMediaSchool(TBrMediaSchool info, TBrMediaSchoolFields fields);
        bool DeleteMediaSchool(TBrMediaSchool info);
        bool DeleteMediaSchool(string[] codes);
    }
}
namespace Galnolor.EpsInterface.MenuDisable
{
    /// <summary>
    /// This is the shortest field enum here: only MenuCode (0), MakeTime (1) and Remark (2). It
    /// lacks the IsFail, MakeMan, EditMan and EditTime members that most other enums carry.
    /// </summary>
    public enum BrMenuDisableField
    {
        MenuCode,
        MakeTime,
        Remark,
    }
    /// <summary>
    /// Contract for disabled-menu records. It offers the usual six operations even though the field
    /// enum above names only three fields.
    /// </summary>
    public interface IBmMenuDisable
    {
        bool CreateMenuDisable(TBrMenuDisable info);
        TBrMenuDisableSet ReadMenuDisable(TBrMenuDisable info, TBrMenuDisableFields fields, TBrMenuDisableOrders orders, TCoPageObject page);
        TBrMenuDisableSet ReadMenuDisable(string[] codes, TBrMenuDisableFields fields);
        bool UpdateMenuDisable(TBrMenuDisable info, TBrMenuDisableFields fields);
        bool DeleteMenuDisable(TBrMenuDisable info);
        bool DeleteMenuDisable(string[] codes);
    }
}
namespace Galnolor.EpsInterface.MiniClassRecordInfo
{
    /// <summary>
    /// Field names for mini class records. This is the largest enum in the file, with 27 members
    /// numbered 0 to 26. Three members follow the usual Remark tail: AutoId, RecordWay and
    /// ErrorInfo. Counting through, Remark is 23, AutoId is 24, RecordWay is 25 and ErrorInfo is
    /// 26.
    /// </summary>
    public enum BrMiniClassRecordInfoField
    {
        ClassRecordCode,
        ClassScheduleCode,
        CourseCode,
        ChapterCode,
        /// <summary>
        /// LessonplanCode keeps its lower-case p. Because enum names are case-sensitive,
        /// LessonPlanCode would be a different, undeclared identifier.
        /// </summary>
        LessonplanCode,
        Topic,
        KnowledgeCode,
        Brief,
        StartTime,
        EndTime,
        NumOrder,
        RecordType,
        ResourceCode,
        RecordStatus,
        ClassStartTime,
        ClassEndTime,
        IsRecording,
        CreateResult,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
        AutoId,
        RecordWay,
        ErrorInfo,
    }
    /// <summary>
    /// Contract for mini class records, following the common six-member shape.
    /// </summary>
    public interface IBmMiniClassRecordInfo
    {
        bool CreateMiniClassRecordInfo(TBrMiniClassRecordInfo info);
        TBrMiniClassRecordInfoSet ReadMiniClassRecordInfo(TBrMiniClassRecordInfo info, TBrMiniClassRecordInfoFields fields, TBrMiniClassRecordInfoOrders orders, TCoPageObject page);
        TBrMiniClassRecordInfoSet ReadMiniClassRecordInfo(string[] codes, TBrMiniClassRecordInfoFields fields);
        bool UpdateMiniClassRecordInfo(TBrMiniClassRecordInfo info, TBrMiniClassRecordInfoFields fields);
        bool DeleteMiniClassRecordInfo(TBrMiniClassRecordInfo info);
        bool DeleteMiniClassRecordInfo(string[] codes);
    }
}
namespace Galnolor.EpsInterface.MinicoSworksInfo
{
    /// <summary>
    /// Field names for MinicoSworksInfo records, used as the name stands. WorksCode is 0, and the
    /// common tail runs IsFail through Remark from 10 to 15.
    /// </summary>
    public enum BrMinicoSworksInfoField
    {
        WorksCode,
        ResourceCode,
        CourseCode,
        TeachMaterialCode,
        ClassListCode,
        SchoolTermCode,
        GradeCode,
        ClassCode,
        TeacherCode,
        ChapterCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for MinicoSworksInfo records. It has the standard create, two reads, update and two
    /// deletes.
    /// </summary>
    public interface IBmMinicoSworksInfo
    {
        bool CreateMinicoSworksInfo(TBrMinicoSworksInfo info);
        TBrMinicoSworksInfoSet ReadMinicoSworksInfo(TBrMinicoSworksInfo info, TBrMinicoSworksInfoFields fields, TBrMinicoSworksInfoOrders orders, TCoPageObject page);
        TBrMinicoSworksInfoSet ReadMinicoSworksInfo(string[] codes, TBrMinicoSworksInfoFields fields);
        bool UpdateMinicoSworksInfo(TBrMinicoSworksInfo info, TBrMinicoSworksInfoFields fields);
        bool DeleteMinicoSworksInfo(TBrMinicoSworksInfo info);
        bool DeleteMinicoSworksInfo(string[] codes);
    }
}
namespace Galnolor.EpsInterface.NewsInformation
{
    /// <summary>
    /// Field names for news records, 20 members. NewsCode is 0 and Remark is 19.
    /// </summary>
    public enum BrNewsInformationField
    {
        NewsCode,
        Topic,
        Content,
        TypeCode,
        CategoryCode,
        KeyWord,
        Publisher,
        PublishDate,
        PublishCompany,
        ApprovalStaff,
        ApprovalDate,
        ApprovalStatus,
        Picture,
        Attachment,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for news records, with the same six-member shape as the others.
    /// </summary>
    public interface IBmNewsInformation
    {
        bool CreateNewsInformation(TBrNewsInformation info);
        TBrNewsInformationSet ReadNewsInformation(TBrNewsInformation info, TBrNewsInformationFields fields, TBrNewsInformationOrders orders, TCoPageObject page);
        TBrNewsInformationSet ReadNewsInformation(string[] codes, TBrNewsInformationFields fields);
        bool UpdateNewsInformation(TBrNewsInformation info, TBrNewsInformationFields fields);
        bool DeleteNewsInformation(TBrNewsInformation info);
        bool DeleteNewsInformation(string[] codes);
    }
}
namespace Galnolor.EpsInterface.OfficeProgress
{
    /// <summary>
    /// Field names for office progress records. ProgressID and ProgressDATE keep their mixed
    /// casing, and references must match it exactly.
    /// </summary>
    public enum BrOfficeProgressField
    {
        ProgressID,
        GradeId,
        SubjectId,
        LeaderCode,
        ProgressDATE,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for office progress records.
    /// </summary>
    public interface IBmOfficeProgress
    {
        bool CreateOfficeProgress(TBrOfficeProgress info);
        TBrOfficeProgressSet ReadOfficeProgress(TBrOfficeProgress info, TBrOfficeProgressFields fields, TBrOfficeProgressOrders orders, TCoPageObject page);
        TBrOfficeProgressSet ReadOfficeProgress(string[] codes, TBrOfficeProgressFields fields);
        bool UpdateOfficeProgress(TBrOfficeProgress info, TBrOfficeProgressFields fields);
        bool DeleteOfficeProgress(TBrOfficeProgress info);
        bool DeleteOfficeProgress(string[] codes);
    }
}
namespace Galnolor.EpsInterface.OfficeResearch
{
    /// <summary>
    /// Field names for office research records. ShoolTermId is spelled as shown, and that exact
    /// identifier is the one code must use.
    /// </summary>
    public enum BrOfficeResearchField
    {
        ResearchID,
        ShoolTermId,
        SchoolYearId,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for office research records.
    /// </summary>
    public interface IBmOfficeResearch
    {
        bool CreateOfficeResearch(TBrOfficeResearch info);
        TBrOfficeResearchSet ReadOfficeResearch(TBrOfficeResearch info, TBrOfficeResearchFields fields, TBrOfficeResearchOrders orders, TCoPageObject page);
        TBrOfficeResearchSet ReadOfficeResearch(string[] codes, TBrOfficeResearchFields fields);
        bool UpdateOfficeResearch(TBrOfficeResearch info, TBrOfficeResearchFields fields);
        bool DeleteOfficeResearch(TBrOfficeResearch info);
        bool DeleteOfficeResearch(string[] codes);
    }
}
namespace Galnolor.EpsInterface.OfficeTeachNotes
{
    /// <summary>
    /// Field names for office teaching notes, starting at TeachNotesID (0). StartDate is 2 and
    /// EndDate is 3.
    /// </summary>
    public enum BrOfficeTeachNotesField
    {
        TeachNotesID,
        TeachContent,
        StartDate,
        EndDate,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for office teaching notes.
    /// </summary>
    public interface IBmOfficeTeachNotes
    {
        bool CreateOfficeTeachNotes(TBrOfficeTeachNotes info);
        TBrOfficeTeachNotesSet ReadOfficeTeachNotes(TBrOfficeTeachNotes info, TBrOfficeTeachNotesFields fields, TBrOfficeTeachNotesOrders orders, TCoPageObject page);
        TBrOfficeTeachNotesSet ReadOfficeTeachNotes(string[] codes, TBrOfficeTeachNotesFields fields);
        bool UpdateOfficeTeachNotes(TBrOfficeTeachNotes info, TBrOfficeTeachNotesFields fields);
        bool DeleteOfficeTeachNotes(TBrOfficeTeachNotes info);
        bool DeleteOfficeTeachNotes(string[] codes);
    }
}
namespace Galnolor.EpsInterface.OnlexaExamComments
{
    /// <summary>
    /// Field names for exam comment records: CommentsID is 0 and Remark is 9.
    /// </summary>
    public enum BrOnlexaExamCommentsField
    {
        CommentsID,
        TeacherCode,
        Comments,
        UseTime,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for exam comment records.
    /// </summary>
    public interface IBmOnlexaExamComments
    {
        bool CreateOnlexaExamComments(TBrOnlexaExamComments info);
        TBrOnlexaExamCommentsSet ReadOnlexaExamComments(TBrOnlexaExamComments info, TBrOnlexaExamCommentsFields fields, TBrOnlexaExamCommentsOrders orders, TCoPageObject page);
        TBrOnlexaExamCommentsSet ReadOnlexaExamComments(string[] codes, TBrOnlexaExamCommentsFields fields);
        bool UpdateOnlexaExamComments(TBrOnlexaExamComments info, TBrOnlexaExamCommentsFields fields);
        bool DeleteOnlexaExamComments(TBrOnlexaExamComments info);
        bool DeleteOnlexaExamComments(string[] codes);
    }
}
namespace Galnolor.EpsInterface.OnlineExaminationClass
{
    /// <summary>
    /// Field names linking an examination to a class. RangeCode is 0, ExaminationCode is 1 and
    /// ClassCode is 2.
    /// </summary>
    public enum BrOnlineExaminationClassField
    {
        RangeCode,
        ExaminationCode,
        ClassCode,
        StartTime,
        EndTime,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for examination-to-class records.
    /// </summary>
    public interface IBmOnlineExaminationClass
    {
        bool CreateOnlineExaminationClass(TBrOnlineExaminationClass info);
        TBrOnlineExaminationClassSet ReadOnlineExaminationClass(TBrOnlineExaminationClass info, TBrOnlineExaminationClassFields fields, TBrOnlineExaminationClassOrders orders, TCoPageObject page);
        TBrOnlineExaminationClassSet ReadOnlineExaminationClass(string[] codes, TBrOnlineExaminationClassFields fields);
        bool UpdateOnlineExaminationClass(TBrOnlineExaminationClass info, TBrOnlineExaminationClassFields fields);
        bool DeleteOnlineExaminationClass(TBrOnlineExaminationClass info);
        bool DeleteOnlineExaminationClass(string[] codes);
    }
}
namespace Galnolor.EpsInterface.OnlineExaminationInfo
{
    /// <summary>
    /// Field names for online examination records. ExaminationCode is 0, TotalScore is 4 and
    /// ExaminationState is 5.
    /// </summary>
    public enum BrOnlineExaminationInfoField
    {
        ExaminationCode,
        ExaminationTitle,
        UseTime,
        GradeCode,
        TotalScore,
        ExaminationState,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for online examination records.
    /// </summary>
    public interface IBmOnlineExaminationInfo
    {
        bool CreateOnlineExaminationInfo(TBrOnlineExaminationInfo info);
        TBrOnlineExaminationInfoSet ReadOnlineExaminationInfo(TBrOnlineExaminationInfo info, TBrOnlineExaminationInfoFields fields, TBrOnlineExaminationInfoOrders orders, TCoPageObject page);
        TBrOnlineExaminationInfoSet ReadOnlineExaminationInfo(string[] codes, TBrOnlineExaminationInfoFields fields);
        bool UpdateOnlineExaminationInfo(TBrOnlineExaminationInfo info, TBrOnlineExaminationInfoFields fields);
        bool DeleteOnlineExaminationInfo(TBrOnlineExaminationInfo info);
        bool DeleteOnlineExaminationInfo(string[] codes);
    }
}
namespace Galnolor.EpsInterface.OpenClassInfo
{
    /// <summary>
    /// Field names for open class records, 20 members from OpenClassCode (0) to Remark (19).
    /// </summary>
    public enum BrOpenClassInfoField
    {
        OpenClassCode,
        OpenClassTitle,
        ClassScheduleCode,
        StartTime,
        EndTime,
        TeacherCode,
        GradeId,
        ClassId,
        LessonsCode,
        SubjectId,
        CourseCode,
        SchoolTerm,
        SchoolYear,
        RecordCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for open class records.
    /// </summary>
    public interface IBmOpenClassInfo
    {
        bool CreateOpenClassInfo(TBrOpenClassInfo info);
        TBrOpenClassInfoSet ReadOpenClassInfo(TBrOpenClassInfo info, TBrOpenClassInfoFields fields, TBrOpenClassInfoOrders orders, TCoPageObject page);
        TBrOpenClassInfoSet ReadOpenClassInfo(string[] codes, TBrOpenClassInfoFields fields);
        bool UpdateOpenClassInfo(TBrOpenClassInfo info, TBrOpenClassInfoFields fields);
        bool DeleteOpenClassInfo(TBrOpenClassInfo info);
        bool DeleteOpenClassInfo(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PaperAnswerInfo
{
    /// <summary>
    /// Field names for paper answer records, 23 members. AnswerCode is 0, and AnswerState is 16,
    /// just before the common tail that begins with IsFail at 17.
    /// </summary>
    public enum BrPaperAnswerInfoField
    {
        AnswerCode,
        TestCode,
        ClassCode,
        StudentCode,
        StartTime,
        EndTime,
        ActualStartTime,
        ActualEndTime,
        QuestionNumber,
        TotalScore,
        AnswerScore,
        CorrectNumber,
        ExaminationCommentsStatus,
        ExaminationComments,
        ClassRank,
        ManyClassRank,
        AnswerState,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for paper answer records. It is the only interface in the file with a member beyond
    /// the standard six.
    /// </summary>
    public interface IBmPaperAnswerInfo
    {
        bool CreatePaperAnswerInfo(TBrPaperAnswerInfo info);
        TBrPaperAnswerInfoSet ReadPaperAnswerInfo(TBrPaperAnswerInfo info, TBrPaperAnswerInfoFields fields, TBrPaperAnswerInfoOrders orders, TCoPageObject page);
        TBrPaperAnswerInfoSet ReadPaperAnswerInfo(string[] codes, TBrPaperAnswerInfoFields fields);
        bool UpdatePaperAnswerInfo(TBrPaperAnswerInfo info, TBrPaperAnswerInfoFields fields);
        bool DeletePaperAnswerInfo(TBrPaperAnswerInfo info);
        bool DeletePaperAnswerInfo(string[] codes);
        /// <summary>
        /// Implementers must also provide this generator. It takes two plain strings and returns a
        /// bool. Nothing in its signature says what records it produces or how partial success is
        /// reported.
        /// </summary>
        bool GeneratePaperAnswerInfo(string strPaperCode, string strExaCode);
    }
}
namespace Galnolor.EpsInterface.PaperAnswerList
{
    /// <summary>
    /// Field names for answer list records, 18 members. ListCode is 0, Score is 9, IsCorrect is 10
    /// and IsMark is 11.
    /// </summary>
    public enum BrPaperAnswerListField
    {
        ListCode,
        AnswerCode,
        PaperCode,
        PaperQuestionCode,
        ClassCode,
        StudentCode,
        QuestionCode,
        QuestionType,
        AnswerInfo,
        Score,
        IsCorrect,
        IsMark,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for answer list records.
    /// </summary>
    public interface IBmPaperAnswerList
    {
        bool CreatePaperAnswerList(TBrPaperAnswerList info);
        TBrPaperAnswerListSet ReadPaperAnswerList(TBrPaperAnswerList info, TBrPaperAnswerListFields fields, TBrPaperAnswerListOrders orders, TCoPageObject page);
        TBrPaperAnswerListSet ReadPaperAnswerList(string[] codes, TBrPaperAnswerListFields fields);
        bool UpdatePaperAnswerList(TBrPaperAnswerList info, TBrPaperAnswerListFields fields);
        bool DeletePaperAnswerList(TBrPaperAnswerList info);
        bool DeletePaperAnswerList(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PaperClass
{
    /// <summary>
    /// Field names for paper-to-class records. ListCode here and ListCode in the answer list enum
    /// are both 0, but they belong to different enum types and cannot be compared without a cast.
    /// </summary>
    public enum BrPaperClassField
    {
        ListCode,
        TestCode,
        ClassCode,
        IsMark,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for paper-to-class records.
    /// </summary>
    public interface IBmPaperClass
    {
        bool CreatePaperClass(TBrPaperClass info);
        TBrPaperClassSet ReadPaperClass(TBrPaperClass info, TBrPaperClassFields fields, TBrPaperClassOrders orders, TCoPageObject page);
        TBrPaperClassSet ReadPaperClass(string[] codes, TBrPaperClassFields fields);
        bool UpdatePaperClass(TBrPaperClass info, TBrPaperClassFields fields);
        bool DeletePaperClass(TBrPaperClass info);
        bool DeletePaperClass(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PaperInfo
{
    /// <summary>
    /// Field names for paper records. TestCode is 0 and PaperState is 9, with the common tail after
    /// it.
    /// </summary>
    public enum BrPaperInfoField
    {
        TestCode,
        ExaminationCode,
        CombinationCode,
        CourseCode,
        MaterialCode,
        PaperName,
        UseTime,
        QuestionNumber,
        TotalScore,
        PaperState,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for paper records.
    /// </summary>
    public interface IBmPaperInfo
    {
        bool CreatePaperInfo(TBrPaperInfo info);
        TBrPaperInfoSet ReadPaperInfo(TBrPaperInfo info, TBrPaperInfoFields fields, TBrPaperInfoOrders orders, TCoPageObject page);
        TBrPaperInfoSet ReadPaperInfo(string[] codes, TBrPaperInfoFields fields);
        bool UpdatePaperInfo(TBrPaperInfo info, TBrPaperInfoFields fields);
        bool DeletePaperInfo(TBrPaperInfo info);
        bool DeletePaperInfo(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PaperQuestion
{
    /// <summary>
    /// Field names for paper question records, 19 members. PaperQuestionCode is 0 and ChapterCode
    /// is 12.
    /// </summary>
    public enum BrPaperQuestionField
    {
        PaperQuestionCode,
        PaperCode,
        TypeCode,
        QuestionNumber,
        QuestionCode,
        QuestionType,
        QuestionAnswer,
        QuestionScore,
        DifficultCode,
        EstimationTime,
        CourseCode,
        MaterialCode,
        ChapterCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for paper question records.
    /// </summary>
    public interface IBmPaperQuestion
    {
        bool CreatePaperQuestion(TBrPaperQuestion info);
        TBrPaperQuestionSet ReadPaperQuestion(TBrPaperQuestion info, TBrPaperQuestionFields fields, TBrPaperQuestionOrders orders, TCoPageObject page);
        TBrPaperQuestionSet ReadPaperQuestion(string[] codes, TBrPaperQuestionFields fields);
        bool UpdatePaperQuestion(TBrPaperQuestion info, TBrPaperQuestionFields fields);
        bool DeletePaperQuestion(TBrPaperQuestion info);
        bool DeletePaperQuestion(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PaperType
{
    /// <summary>
    /// Field names for paper type records. TypeCode is 0 and TypeIntroduce is 7.
    /// </summary>
    public enum BrPaperTypeField
    {
        TypeCode,
        TestCode,
        QuestionType,
        OrderNumber,
        OrderTitle,
        QuestionScore,
        QuestionNumber,
        TypeIntroduce,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for paper type records.
    /// </summary>
    public interface IBmPaperType
    {
        bool CreatePaperType(TBrPaperType info);
        TBrPaperTypeSet ReadPaperType(TBrPaperType info, TBrPaperTypeFields fields, TBrPaperTypeOrders orders, TCoPageObject page);
        TBrPaperTypeSet ReadPaperType(string[] codes, TBrPaperTypeFields fields);
        bool UpdatePaperType(TBrPaperType info, TBrPaperTypeFields fields);
        bool DeletePaperType(TBrPaperType info);
        bool DeletePaperType(string[] codes);
    }
}
namespace Galnolor.EpsInterface.ParameterConfig
{
    /// <summary>
    /// This interface breaks the common shape. It has no create, no delete, no codes-based read,
    /// and no fields, orders or page parameters, only a runtime read and update. No field enum is
    /// declared for this kind.
    /// </summary>
    public interface IBmParameterConfig
    {
        /// <summary>
        /// The only input is a record, yet the result is a set type, so an implementation may
        /// return several rows for one record argument.
        /// </summary>
        TBrParameterConfigSet ReadRuntime(TBrParameterConfig info);
        bool UpdateRuntime(TBrParameterConfig info);
    }
}
namespace Galnolor.EpsInterface.ParentsInfo
{
    /// <summary>
    /// Field names for parent records, 20 members. IsDelete and IsHaveAccount come after Remark, so
    /// Remark is 17, IsDelete is 18 and IsHaveAccount is 19.
    /// </summary>
    public enum BrParentsInfoField
    {
        ParentCode,
        ParentName,
        Sex,
        Birthday,
        CredentialsType,
        CredentialsNumber,
        Contact,
        ContactAddress,
        Email,
        UnitName,
        Position,
        SpecialInfo,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
        IsDelete,
        IsHaveAccount,
    }
    /// <summary>
    /// Contract for parent records.
    /// </summary>
    public interface IBmParentsInfo
    {
        bool CreateParentsInfo(TBrParentsInfo info);
        TBrParentsInfoSet ReadParentsInfo(TBrParentsInfo info, TBrParentsInfoFields fields, TBrParentsInfoOrders orders, TCoPageObject page);
        TBrParentsInfoSet ReadParentsInfo(string[] codes, TBrParentsInfoFields fields);
        bool UpdateParentsInfo(TBrParentsInfo info, TBrParentsInfoFields fields);
        bool DeleteParentsInfo(TBrParentsInfo info);
        bool DeleteParentsInfo(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PerAppAppInfo
{
    /// <summary>
    /// Field names for appraisal info records. InfoCode is 0, BeginDate is 6 and EndDate is 7.
    /// </summary>
    public enum BrPerAppAppInfoField
    {
        InfoCode,
        InfoTitle,
        SchoolYearCode,
        SchoolTermID,
        TemplateCode,
        InfoStatus,
        BeginDate,
        EndDate,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for appraisal info records.
    /// </summary>
    public interface IBmPerAppAppInfo
    {
        bool CreatePerAppAppInfo(TBrPerAppAppInfo info);
        TBrPerAppAppInfoSet ReadPerAppAppInfo(TBrPerAppAppInfo info, TBrPerAppAppInfoFields fields, TBrPerAppAppInfoOrders orders, TCoPageObject page);
        TBrPerAppAppInfoSet ReadPerAppAppInfo(string[] codes, TBrPerAppAppInfoFields fields);
        bool UpdatePerAppAppInfo(TBrPerAppAppInfo info, TBrPerAppAppInfoFields fields);
        bool DeletePerAppAppInfo(TBrPerAppAppInfo info);
        bool DeletePerAppAppInfo(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PerAppDesignation
{
    /// <summary>
    /// Field names for designation records. DesignationCode is 0 and EvaluationMan is 3.
    /// </summary>
    public enum BrPerAppDesignationField
    {
        DesignationCode,
        SchoolCode,
        TeacherCode,
        EvaluationMan,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for designation records.
    /// </summary>
    public interface IBmPerAppDesignation
    {
        bool CreatePerAppDesignation(TBrPerAppDesignation info);
        TBrPerAppDesignationSet ReadPerAppDesignation(TBrPerAppDesignation info, TBrPerAppDesignationFields fields, TBrPerAppDesignationOrders orders, TCoPageObject page);
        TBrPerAppDesignationSet ReadPerAppDesignation(string[] codes, TBrPerAppDesignationFields fields);
        bool UpdatePerAppDesignation(TBrPerAppDesignation info, TBrPerAppDesignationFields fields);
        bool DeletePerAppDesignation(TBrPerAppDesignation info);
        bool DeletePerAppDesignation(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PerAppEvaluation
{
    /// <summary>
    /// Field names for evaluation records. FixedQuantity is 2, Qualitative is 3 and EvaluationTime
    /// is 5.
    /// </summary>
    public enum BrPerAppEvaluationField
    {
        EvaluationCode,
        CardCode,
        FixedQuantity,
        Qualitative,
        EvaluationMan,
        EvaluationTime,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for evaluation records.
    /// </summary>
    public interface IBmPerAppEvaluation
    {
        bool CreatePerAppEvaluation(TBrPerAppEvaluation info);
        TBrPerAppEvaluationSet ReadPerAppEvaluation(TBrPerAppEvaluation info, TBrPerAppEvaluationFields fields, TBrPerAppEvaluationOrders orders, TCoPageObject page);
        TBrPerAppEvaluationSet ReadPerAppEvaluation(string[] codes, TBrPerAppEvaluationFields fields);
        bool UpdatePerAppEvaluation(TBrPerAppEvaluation info, TBrPerAppEvaluationFields fields);
        bool DeletePerAppEvaluation(TBrPerAppEvaluation info);
        bool DeletePerAppEvaluation(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PerAppEvaluationSet
{
    /// <summary>
    /// Field names for evaluation set records. EvluationSetID is written as shown, and that exact
    /// identifier is the one code must use.
    /// </summary>
    public enum BrPerAppEvaluationSetField
    {
        EvluationSetID,
        SchoolCode,
        ModelCode,
        EvaluationDuty,
        EvaluationMan,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for evaluation set records. Because the record type name already ends in Set, its
    /// result type ends in SetSet, following the same record-name-plus-Set rule as every other
    /// interface.
    /// </summary>
    public interface IBmPerAppEvaluationSet
    {
        bool CreatePerAppEvaluationSet(TBrPerAppEvaluationSet info);
        TBrPerAppEvaluationSetSet ReadPerAppEvaluationSet(TBrPerAppEvaluationSet info, TBrPerAppEvaluationSetFields fields, TBrPerAppEvaluationSetOrders orders, TCoPageObject page);
        TBrPerAppEvaluationSetSet ReadPerAppEvaluationSet(string[] codes, TBrPerAppEvaluationSetFields fields);
        bool UpdatePerAppEvaluationSet(TBrPerAppEvaluationSet info, TBrPerAppEvaluationSetFields fields);
        bool DeletePerAppEvaluationSet(TBrPerAppEvaluationSet info);
        bool DeletePerAppEvaluationSet(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PerAppInfoCard
{
    /// <summary>
    /// Field names for info card records, 19 members. EvaluaTionMan and SureMan follow Remark,
    /// giving them 17 and 18. EvaluaTionMan's casing differs from EvaluationMan in other enums, and
    /// because identifiers are case-sensitive the two never match by name.
    /// </summary>
    public enum BrPerAppInfoCardField
    {
        CardCode,
        AppraisalInfoCode,
        CardStatus,
        UnitType,
        UnitCode,
        TeacherCode,
        Score,
        Result,
        InfoContent,
        FillInDate,
        SureDate,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
        EvaluaTionMan,
        SureMan,
    }
    /// <summary>
    /// Contract for info card records.
    /// </summary>
    public interface IBmPerAppInfoCard
    {
        bool CreatePerAppInfoCard(TBrPerAppInfoCard info);
        TBrPerAppInfoCardSet ReadPerAppInfoCard(TBrPerAppInfoCard info, TBrPerAppInfoCardFields fields, TBrPerAppInfoCardOrders orders, TCoPageObject page);
        TBrPerAppInfoCardSet ReadPerAppInfoCard(string[] codes, TBrPerAppInfoCardFields fields);
        bool UpdatePerAppInfoCard(TBrPerAppInfoCard info, TBrPerAppInfoCardFields fields);
        bool DeletePerAppInfoCard(TBrPerAppInfoCard info);
        bool DeletePerAppInfoCard(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PerAppInfoRange
{
    /// <summary>
    /// Field names for info range records. RangeCode is 0, InfoCode is 1, RangeType is 2 and
    /// TypeCode is 3.
    /// </summary>
    public enum BrPerAppInfoRangeField
    {
        RangeCode,
        InfoCode,
        RangeType,
        TypeCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    /// <summary>
    /// Contract for info range records, the last interface declared here.
    /// </summary>
    public interface IBmPerAppInfoRange
    {
        bool CreatePerAppInfoRange(TBrPerAppInfoRange info);
        TBrPerAppInfoRangeSet ReadPerAppInfoRange(TBrPerAppInfoRange info, TBrPerAppInfoRangeFields fields, TBrPerAppInfoRangeOrders orders, TCoPageObject page);
        TBrPerAppInfoRangeSet ReadPerAppInfoRange(string[] codes, TBrPerAppInfoRangeFields fields);
        bool UpdatePerAppInfoRange(TBrPerAppInfoRange info, TBrPerAppInfoRangeFields fields);
        bool DeletePerAppInfoRange(TBrPerAppInfoRange info);
        bool DeletePerAppInfoRange(string[] codes);
    }
}
namespace Galnolor.EpsInterface.PerAppSegmentation
{
    /// <summary>
    /// Field names for segmentation records. This kind has an enum but no IBm interface in its
    /// namespace. BeginScore is 2, EndScore is 3, and Remark closes the enum at 9.
    /// </summary>
    public enum BrPerAppSegmentationField
    {
        SegmentationCode,
        SegmentationName,
        BeginScore,
        EndScore,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
}
