/*
 * Question answer analysis records get a twelve-member field enum keyed by AnalysisCode, with a
 * QuestionCode, display and analysis content, a picture and an IsMaster flag. The service
 * interface has a create, two reads, a field-selected update and two deletes.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.QuestionAnalysis
{
   ///
   /// 试题答案信息业务实体字段
   ///

   public enum BrQuestionAnalysisField
   {
      /// <summary>
      /// AnalysisCode is 0 and Remark 11 under implicit numbering.
      /// </summary>
      AnalysisCode,
      QuestionCode,
      DisplayContent,
      /// <summary>
      /// DisplayContent is 2 here and also 2 in BrQuestionInfoField, while IsMaster is 5 here and
      /// 17 there.
      /// </summary>
      AnalysisContent,
      AnalysisPicture,
      IsMaster,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 试题答案信息网络服务器端业务外观接口类
   ///

   public interface IBmQuestionAnalysis
   {

      /// 
      /// [BmQuestionAnalysis.CreateQuestionAnalysis]: 新增业务实体
      /// 
      bool CreateQuestionAnalysis(TBrQuestionAnalysis info);

      /// 
      /// [BmQuestionAnalysis.ReadQuestionAnalysis]: 获取条件对应的业务实体集
      /// 
      TBrQuestionAnalysisSet ReadQuestionAnalysis(TBrQuestionAnalysis info, TBrQuestionAnalysisFields fields, TBrQuestionAnalysisOrders orders, TCoPageObject page);

      /// 
      /// [BmQuestionAnalysis.ReadQuestionAnalysis]: 获取编码数组对应的业务实体集
      /// 
      TBrQuestionAnalysisSet ReadQuestionAnalysis(string[] codes, TBrQuestionAnalysisFields fields);

      /// 
      /// [BmQuestionAnalysis.UpdateQuestionAnalysis]: 更新业务实体
      /// 
      bool UpdateQuestionAnalysis(TBrQuestionAnalysis info, TBrQuestionAnalysisFields fields);

      /// 
      /// [BmQuestionAnalysis.DeleteQuestionAnalysis]: 删除业务实体
      /// 
      bool DeleteQuestionAnalysis(TBrQuestionAnalysis info);

      /// 
      /// [BmQuestionAnalysis.DeleteQuestionAnalysis]: 删除编码数组对应的业务实体
      /// 
      bool DeleteQuestionAnalysis(string[] codes);
   }
}
