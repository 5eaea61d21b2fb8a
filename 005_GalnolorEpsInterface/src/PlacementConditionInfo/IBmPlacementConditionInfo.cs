/*
 * Placement condition records get a ten-member field enum and a service interface. The interface
 * has a create, a read by sample entity with field selection, ordering and page object, and a read
 * by string codes. It also has an update limited by a field selection and deletes by entity or by
 * codes. No method shown here uses the enum.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementConditionInfo
{
   ///
   /// 分班条件业务实体字段
   ///

   public enum BrPlacementConditionInfoField
   {
      /// <summary>
      /// With no explicit values, ConditionCode is 0 and Remark, the tenth member, is 9.
      /// </summary>
      ConditionCode,
      SchoolYearCode,
      ClassCode,
      /// <summary>
      /// CardesNumber is 3; inserting a member above it would move it to 4 and shift every later
      /// value by one.
      /// </summary>
      CardesNumber,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 分班条件网络服务器端业务外观接口类
   ///

   public interface IBmPlacementConditionInfo
   {

      /// 
      /// [BmPlacementConditionInfo.CreatePlacementConditionInfo]: 新增业务实体
      /// 
      bool CreatePlacementConditionInfo(TBrPlacementConditionInfo info);

      /// 
      /// [BmPlacementConditionInfo.ReadPlacementConditionInfo]: 获取条件对应的业务实体集
      /// 
      TBrPlacementConditionInfoSet ReadPlacementConditionInfo(TBrPlacementConditionInfo info, TBrPlacementConditionInfoFields fields, TBrPlacementConditionInfoOrders orders, TCoPageObject page);

      /// 
      /// [BmPlacementConditionInfo.ReadPlacementConditionInfo]: 获取编码数组对应的业务实体集
      /// 
      TBrPlacementConditionInfoSet ReadPlacementConditionInfo(string[] codes, TBrPlacementConditionInfoFields fields);

      /// 
      /// [BmPlacementConditionInfo.UpdatePlacementConditionInfo]: 更新业务实体
      /// 
      bool UpdatePlacementConditionInfo(TBrPlacementConditionInfo info, TBrPlacementConditionInfoFields fields);

      /// 
      /// [BmPlacementConditionInfo.DeletePlacementConditionInfo]: 删除业务实体
      /// 
      bool DeletePlacementConditionInfo(TBrPlacementConditionInfo info);

      /// 
      /// [BmPlacementConditionInfo.DeletePlacementConditionInfo]: 删除编码数组对应的业务实体
      /// 
      bool DeletePlacementConditionInfo(string[] codes);
   }
}
