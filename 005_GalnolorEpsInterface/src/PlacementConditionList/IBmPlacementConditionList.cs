/*
 * Condition list rows, each holding a ConditionCode alongside its own ListCode, get a field enum
 * and a matching six-method service interface. The interface creates, reads by sample or by string
 * codes, updates with a field selection and deletes by entity or codes. Writes report success as
 * bool and reads return a TBrPlacementConditionListSet.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementConditionList
{
   ///
   /// 条件清单业务实体字段
   ///

   public enum BrPlacementConditionListField
   {
      /// <summary>
      /// ListCode is 0 and Remark 9 under implicit numbering.
      /// </summary>
      ListCode,
      /// <summary>
      /// ConditionCode is 1 here but 0 in BrPlacementConditionInfoField. SectionCode below is 2
      /// here but 0 in BrPlacementScoreSectionField.
      /// </summary>
      ConditionCode,
      SectionCode,
      StudentNumber,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 条件清单网络服务器端业务外观接口类
   ///

   public interface IBmPlacementConditionList
   {

      /// 
      /// [BmPlacementConditionList.CreatePlacementConditionList]: 新增业务实体
      /// 
      bool CreatePlacementConditionList(TBrPlacementConditionList info);

      /// 
      /// [BmPlacementConditionList.ReadPlacementConditionList]: 获取条件对应的业务实体集
      /// 
      TBrPlacementConditionListSet ReadPlacementConditionList(TBrPlacementConditionList info, TBrPlacementConditionListFields fields, TBrPlacementConditionListOrders orders, TCoPageObject page);

      /// 
      /// [BmPlacementConditionList.ReadPlacementConditionList]: 获取编码数组对应的业务实体集
      /// 
      TBrPlacementConditionListSet ReadPlacementConditionList(string[] codes, TBrPlacementConditionListFields fields);

      /// 
      /// [BmPlacementConditionList.UpdatePlacementConditionList]: 更新业务实体
      /// 
      bool UpdatePlacementConditionList(TBrPlacementConditionList info, TBrPlacementConditionListFields fields);

      /// 
      /// [BmPlacementConditionList.DeletePlacementConditionList]: 删除业务实体
      /// 
      bool DeletePlacementConditionList(TBrPlacementConditionList info);

      /// 
      /// [BmPlacementConditionList.DeletePlacementConditionList]: 删除编码数组对应的业务实体
      /// 
      bool DeletePlacementConditionList(string[] codes);
   }
}
