/*
 * Placement records get an eleven-member field enum that carries school year, class, teacher group
 * and student group codes. The service interface has a create, two read overloads, a
 * field-selected update and two delete overloads.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementInfo
{
   ///
   /// 分班业务实体字段
   ///

   public enum BrPlacementInfoField
   {
      /// <summary>
      /// Implicit numbering runs from PlacementCode 0 to Remark 10, so TeacherGroupCode is 3 and
      /// StudentGroupCode 4.
      /// </summary>
      PlacementCode,
      SchoolYearCode,
      ClassCode,
      TeacherGroupCode,
      StudentGroupCode,
      /// <summary>
      /// Adding a member before IsFail would move IsFail, now 5, and every later member up by one.
      /// </summary>
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 分班网络服务器端业务外观接口类
   ///

   public interface IBmPlacementInfo
   {

      /// 
      /// [BmPlacementInfo.CreatePlacementInfo]: 新增业务实体
      /// 
      bool CreatePlacementInfo(TBrPlacementInfo info);

      /// 
      /// [BmPlacementInfo.ReadPlacementInfo]: 获取条件对应的业务实体集
      /// 
      TBrPlacementInfoSet ReadPlacementInfo(TBrPlacementInfo info, TBrPlacementInfoFields fields, TBrPlacementInfoOrders orders, TCoPageObject page);

      /// 
      /// [BmPlacementInfo.ReadPlacementInfo]: 获取编码数组对应的业务实体集
      /// 
      TBrPlacementInfoSet ReadPlacementInfo(string[] codes, TBrPlacementInfoFields fields);

      /// 
      /// [BmPlacementInfo.UpdatePlacementInfo]: 更新业务实体
      /// 
      bool UpdatePlacementInfo(TBrPlacementInfo info, TBrPlacementInfoFields fields);

      /// 
      /// [BmPlacementInfo.DeletePlacementInfo]: 删除业务实体
      /// 
      bool DeletePlacementInfo(TBrPlacementInfo info);

      /// 
      /// [BmPlacementInfo.DeletePlacementInfo]: 删除编码数组对应的业务实体
      /// 
      bool DeletePlacementInfo(string[] codes);
   }
}
