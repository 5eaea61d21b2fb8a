/*
 * Student group records get an eleven-member field enum keyed by StudentGroupCode, with
 * SchoolYearCode, ClassCode and StudentNumber. The service interface follows the shared six-method
 * shape: one create, two reads, one field-selected update and two deletes. Reads return
 * TBrPlacementStudentGroupInfoSet.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementStudentGroupInfo
{
   ///
   /// 学生分组业务实体字段
   ///

   public enum BrPlacementStudentGroupInfoField
   {
      /// <summary>
      /// StudentGroupCode is 0 here, 1 in BrPlacementStudentGroupListField and 4 in
      /// BrPlacementInfoField, so integer values cannot be matched across these enums.
      /// </summary>
      StudentGroupCode,
      SchoolYearCode,
      ClassCode,
      StudentNumber,
      /// <summary>
      /// IsEffective is 4 and IsFail 5; they are separate members, and swapping their order would
      /// swap their values.
      /// </summary>
      IsEffective,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 组内学生网络服务器端业务外观接口类
   ///

   public interface IBmPlacementStudentGroupInfo
   {

      /// 
      /// [BmPlacementStudentGroupInfo.CreatePlacementStudentGroupInfo]: 新增业务实体
      /// 
      bool CreatePlacementStudentGroupInfo(TBrPlacementStudentGroupInfo info);

      /// 
      /// [BmPlacementStudentGroupInfo.ReadPlacementStudentGroupInfo]: 获取条件对应的业务实体集
      /// 
      TBrPlacementStudentGroupInfoSet ReadPlacementStudentGroupInfo(TBrPlacementStudentGroupInfo info, TBrPlacementStudentGroupInfoFields fields, TBrPlacementStudentGroupInfoOrders orders, TCoPageObject page);

      /// 
      /// [BmPlacementStudentGroupInfo.ReadPlacementStudentGroupInfo]: 获取编码数组对应的业务实体集
      /// 
      TBrPlacementStudentGroupInfoSet ReadPlacementStudentGroupInfo(string[] codes, TBrPlacementStudentGroupInfoFields fields);

      /// 
      /// [BmPlacementStudentGroupInfo.UpdatePlacementStudentGroupInfo]: 更新业务实体
      /// 
      bool UpdatePlacementStudentGroupInfo(TBrPlacementStudentGroupInfo info, TBrPlacementStudentGroupInfoFields fields);

      /// 
      /// [BmPlacementStudentGroupInfo.DeletePlacementStudentGroupInfo]: 删除业务实体
      /// 
      bool DeletePlacementStudentGroupInfo(TBrPlacementStudentGroupInfo info);

      /// 
      /// [BmPlacementStudentGroupInfo.DeletePlacementStudentGroupInfo]: 删除编码数组对应的业务实体
      /// 
      bool DeletePlacementStudentGroupInfo(string[] codes);
   }
}
