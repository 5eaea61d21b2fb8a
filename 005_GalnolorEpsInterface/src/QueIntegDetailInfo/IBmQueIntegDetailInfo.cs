/*
 * Integral detail records get a twelve-member field enum that ties an IntegralCode and TeacherCode
 * to an IntegralType and IntegralNumber. The service interface has a create, two read overloads, a
 * field-selected update and two delete overloads.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.QueIntegDetailInfo
{
   ///
   /// 题库_积分细节信息业务实体字段
   ///

   public enum BrQueIntegDetailInfoField
   {
      /// <summary>
      /// DetailCode is 0 and Remark 11 under implicit numbering.
      /// </summary>
      DetailCode,
      /// <summary>
      /// IntegralCode is 1 here but 0 in BrQuestionIntegralInfoField.
      /// </summary>
      IntegralCode,
      TeacherCode,
      IntegralType,
      IntegralNumber,
      /// <summary>
      /// IsDelete is 5 and IsFail 6; swapping them would swap their values.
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
   /// 题库_积分细节信息网络服务器端业务外观接口类
   ///

   public interface IBmQueIntegDetailInfo
   {

      /// 
      /// [BmQueIntegDetailInfo.CreateQueIntegDetailInfo]: 新增业务实体
      /// 
      bool CreateQueIntegDetailInfo(TBrQueIntegDetailInfo info);

      /// 
      /// [BmQueIntegDetailInfo.ReadQueIntegDetailInfo]: 获取条件对应的业务实体集
      /// 
      TBrQueIntegDetailInfoSet ReadQueIntegDetailInfo(TBrQueIntegDetailInfo info, TBrQueIntegDetailInfoFields fields, TBrQueIntegDetailInfoOrders orders, TCoPageObject page);

      /// 
      /// [BmQueIntegDetailInfo.ReadQueIntegDetailInfo]: 获取编码数组对应的业务实体集
      /// 
      TBrQueIntegDetailInfoSet ReadQueIntegDetailInfo(string[] codes, TBrQueIntegDetailInfoFields fields);

      /// 
      /// [BmQueIntegDetailInfo.UpdateQueIntegDetailInfo]: 更新业务实体
      /// 
      bool UpdateQueIntegDetailInfo(TBrQueIntegDetailInfo info, TBrQueIntegDetailInfoFields fields);

      /// 
      /// [BmQueIntegDetailInfo.DeleteQueIntegDetailInfo]: 删除业务实体
      /// 
      bool DeleteQueIntegDetailInfo(TBrQueIntegDetailInfo info);

      /// 
      /// [BmQueIntegDetailInfo.DeleteQueIntegDetailInfo]: 删除编码数组对应的业务实体
      /// 
      bool DeleteQueIntegDetailInfo(string[] codes);
   }
}
