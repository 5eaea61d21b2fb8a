/*
 * Teacher group records get an eleven-member field enum with a school year, group name, teacher
 * code and IsPlacerment flag. The service interface follows the shared six-method shape: create,
 * two read overloads, a field-selected update and two delete overloads. No method takes the enum,
 * and the interface holds no state and requires no call order.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementTeacherGroupInfo
{
   ///
   /// 组别维护业务实体字段
   ///

   public enum BrPlacementTeacherGroupInfoField
   {
      /// <summary>
      /// TeacherGroupCode is 0 here, 1 in BrPlacementTeacherGroupCourseField and 3 in
      /// BrPlacementInfoField.
      /// </summary>
      TeacherGroupCode,
      SchoolYearCode,
      GroupName,
      TeacherCode,
      /// <summary>
      /// IsPlacerment keeps this spelling; it is 4, with IsFail at 5 and Remark at 10.
      /// </summary>
      IsPlacerment,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 组别维护网络服务器端业务外观接口类
   ///

   public interface IBmPlacementTeacherGroupInfo
   {

      /// 
      /// [BmPlacementTeacherGroupInfo.CreatePlacementTeacherGroupInfo]: 新增业务实体
      /// 
      bool CreatePlacementTeacherGroupInfo(TBrPlacementTeacherGroupInfo info);

      /// 
      /// [BmPlacementTeacherGroupInfo.ReadPlacementTeacherGroupInfo]: 获取条件对应的业务实体集
      /// 
      TBrPlacementTeacherGroupInfoSet ReadPlacementTeacherGroupInfo(TBrPlacementTeacherGroupInfo info, TBrPlacementTeacherGroupInfoFields fields, TBrPlacementTeacherGroupInfoOrders orders, TCoPageObject page);

      /// 
      /// [BmPlacementTeacherGroupInfo.ReadPlacementTeacherGroupInfo]: 获取编码数组对应的业务实体集
      /// 
      TBrPlacementTeacherGroupInfoSet ReadPlacementTeacherGroupInfo(string[] codes, TBrPlacementTeacherGroupInfoFields fields);

      /// 
      /// [BmPlacementTeacherGroupInfo.UpdatePlacementTeacherGroupInfo]: 更新业务实体
      /// 
      bool UpdatePlacementTeacherGroupInfo(TBrPlacementTeacherGroupInfo info, TBrPlacementTeacherGroupInfoFields fields);

      /// 
      /// [BmPlacementTeacherGroupInfo.DeletePlacementTeacherGroupInfo]: 删除业务实体
      /// 
      bool DeletePlacementTeacherGroupInfo(TBrPlacementTeacherGroupInfo info);

      /// 
      /// [BmPlacementTeacherGroupInfo.DeletePlacementTeacherGroupInfo]: 删除编码数组对应的业务实体
      /// 
      bool DeletePlacementTeacherGroupInfo(string[] codes);
   }
}
