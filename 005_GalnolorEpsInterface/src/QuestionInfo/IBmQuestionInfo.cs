/*
 * Question records get a forty-three-member field enum and a service interface. Besides the shared
 * create, two reads, field-selected update and two deletes, the interface adds
 * ReadQuestionInfoRadomByKnowledge and ReadQuestionInfoRadomByChapter. Those two take a seed, a
 * prevl value, a knowledge or chapter code and a where string. They return a single
 * TBrQuestionInfo rather than a set.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.QuestionInfo
{
   ///
   /// 试题信息业务实体字段
   ///

   public enum BrQuestionInfoField
   {
      /// <summary>
      /// QuestionCode is 0 and Remark 42 under implicit numbering.
      /// </summary>
      QuestionCode,
      QuestionTopic,
      DisplayContent,
      QuestionContent,
      QuestionPicture,
      QuestionType,
      Scope,
      SchoolStage,
      SubjectCode,
      SubjectContentID,
      CourseCode,
      TeachingMaterialsCode,
      ChapterCode,
      DifficultyCode,
      DifficultyCoefficient,
      EstimationTime,
      QuestionAnswer,
      IsMaster,
      State,
      UnitType,
      UnitCode,
      AuditorCode,
      AuditDate,
      ClickCounts,
      AnalyticCounts,
      DownloadCounts,
      CommentCounts,
      AverageMarks,
      /// <summary>
      /// MakeMan is 28 and MakeTime is 36. The two are not adjacent here, unlike in every other
      /// enum in these files that has both.
      /// </summary>
      MakeMan,
      SelfPropagation,
      IsRecommend,
      SAuditStatus,
      SAuditDate,
      SAuditorCode,
      IsSchoolQues,
      IsDistrictQues,
      MakeTime,
      DownloadIntegration,
      QuestionSource,
      /// <summary>
      /// IsFail is 39, after DownloadIntegration at 37 and QuestionSource at 38.
      /// </summary>
      IsFail,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 试题信息网络服务器端业务外观接口类
   ///

   public interface IBmQuestionInfo
   {

      /// 
      /// [BmQuestionInfo.CreateQuestionInfo]: 新增业务实体
      /// 
      bool CreateQuestionInfo(TBrQuestionInfo info);

      /// 
      /// [BmQuestionInfo.ReadQuestionInfo]: 获取条件对应的业务实体集
      /// 
      TBrQuestionInfoSet ReadQuestionInfo(TBrQuestionInfo info, TBrQuestionInfoFields fields, TBrQuestionInfoOrders orders, TCoPageObject page);

      /// 
      /// [BmQuestionInfo.ReadQuestionInfo]: 获取编码数组对应的业务实体集
      /// 
      TBrQuestionInfoSet ReadQuestionInfo(string[] codes, TBrQuestionInfoFields fields);

      /// 
      /// [BmQuestionInfo.UpdateQuestionInfo]: 更新业务实体
      /// 
      bool UpdateQuestionInfo(TBrQuestionInfo info, TBrQuestionInfoFields fields);

      /// 
      /// [BmQuestionInfo.DeleteQuestionInfo]: 删除业务实体
      /// 
      bool DeleteQuestionInfo(TBrQuestionInfo info);

      /// 
      /// [BmQuestionInfo.DeleteQuestionInfo]: 删除编码数组对应的业务实体
      /// 
      bool DeleteQuestionInfo(string[] codes);

      /// 
      /// 随机抽取指定知识点下的试题
      /// 
      TBrQuestionInfo ReadQuestionInfoRadomByKnowledge(int seed, int prevl, string strKnowledgeCode, string strQuestionWhere);

      /// 
      /// 随机抽取指定章节下的试题
      /// 
      TBrQuestionInfo ReadQuestionInfoRadomByChapter(int seed, int prevl, string strChapterCode, string strQuestionWhere);
   }
}
