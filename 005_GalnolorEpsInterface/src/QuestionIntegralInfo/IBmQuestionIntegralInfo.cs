/*
 * Integral records get a ten-member field enum with IntegralCode, TeacherCode and TotalIntegral.
 * The service interface creates, reads by sample with field selection, ordering and page, and
 * reads by string codes. It also updates selected fields and deletes by entity or codes.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.QuestionIntegralInfo
{
   ///
   /// 试题集积分排序业务实体字段
   ///

   public enum BrQuestionIntegralInfoField
   {
      /// <summary>
      /// IntegralCode is 0 here and 1 in BrQueIntegDetailInfoField.
      /// </summary>
      IntegralCode,
      TeacherCode,
      TotalIntegral,
      /// <summary>
      /// IsDelete is 3 and IsFail 4, the same order as in BrQueIntegDetailInfoField; Remark closes
      /// the enum at 9.
      /// </summary>
      IsDelete,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 试题集积分排序网络服务器端业务外观接口类
   ///

   public interface IBmQuestionIntegralInfo
   {

      /// 
      /// [BmQuestionIntegralInfo.CreateQuestionIntegralInfo]: 新增业务实体
      /// 
      bool CreateQuestionIntegralInfo(TBrQuestionIntegralInfo info);

      /// 
      /// [BmQuestionIntegralInfo.ReadQuestionIntegralInfo]: 获取条件对应的业务实体集
      /// 
      TBrQuestionIntegralInfoSet ReadQuestionIntegralInfo(TBrQuestionIntegralInfo info, TBrQuestionIntegralInfoFields fields, TBrQuestionIntegralInfoOrders orders, TCoPageObject page);

      /// 
      /// [BmQuestionIntegralInfo.ReadQuestionIntegralInfo]: 获取编码数组对应的业务实体集
      /// 
      TBrQuestionIntegralInfoSet ReadQuestionIntegralInfo(string[] codes, TBrQuestionIntegralInfoFields fields);

      /// 
      /// [BmQuestionIntegralInfo.UpdateQuestionIntegralInfo]: 更新业务实体
      /// 
      bool UpdateQuestionIntegralInfo(TBrQuestionIntegralInfo info, TBrQuestionIntegralInfoFields fields);

      /// 
      /// [BmQuestionIntegralInfo.DeleteQuestionIntegralInfo]: 删除业务实体
      /// 
      bool DeleteQuestionIntegralInfo(TBrQuestionIntegralInfo info);

      /// 
      /// [BmQuestionIntegralInfo.DeleteQuestionIntegralInfo]: 删除编码数组对应的业务实体
      /// 
      bool DeleteQuestionIntegralInfo(string[] codes);
   }
}
