/*
 * Links between a QuestionCode and a KnowledgeCode under a LinkCode get a field enum and a service
 * interface. The interface creates, reads by sample with field selection, ordering and page, and
 * reads by string codes. It also updates selected fields and deletes by entity or codes.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.QuestionKnowledge
{
   ///
   /// 试题知识点业务实体字段
   ///

   public enum BrQuestionKnowledgeField
   {
      /// <summary>
      /// LinkCode is 0 and Remark 8 under implicit numbering.
      /// </summary>
      LinkCode,
      /// <summary>
      /// QuestionCode is 1 here, 1 in BrQuestionAnalysisField and 0 in BrQuestionInfoField.
      /// </summary>
      QuestionCode,
      KnowledgeCode,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 试题知识点网络服务器端业务外观接口类
   ///

   public interface IBmQuestionKnowledge
   {

      /// 
      /// [BmQuestionKnowledge.CreateQuestionKnowledge]: 新增业务实体
      /// 
      bool CreateQuestionKnowledge(TBrQuestionKnowledge info);

      /// 
      /// [BmQuestionKnowledge.ReadQuestionKnowledge]: 获取条件对应的业务实体集
      /// 
      TBrQuestionKnowledgeSet ReadQuestionKnowledge(TBrQuestionKnowledge info, TBrQuestionKnowledgeFields fields, TBrQuestionKnowledgeOrders orders, TCoPageObject page);

      /// 
      /// [BmQuestionKnowledge.ReadQuestionKnowledge]: 获取编码数组对应的业务实体集
      /// 
      TBrQuestionKnowledgeSet ReadQuestionKnowledge(string[] codes, TBrQuestionKnowledgeFields fields);

      /// 
      /// [BmQuestionKnowledge.UpdateQuestionKnowledge]: 更新业务实体
      /// 
      bool UpdateQuestionKnowledge(TBrQuestionKnowledge info, TBrQuestionKnowledgeFields fields);

      /// 
      /// [BmQuestionKnowledge.DeleteQuestionKnowledge]: 删除业务实体
      /// 
      bool DeleteQuestionKnowledge(TBrQuestionKnowledge info);

      /// 
      /// [BmQuestionKnowledge.DeleteQuestionKnowledge]: 删除编码数组对应的业务实体
      /// 
      bool DeleteQuestionKnowledge(string[] codes);
   }
}
