/*
 * Rows that pair a StudentGroupCode with a StudentCode under a ListCode get a field enum and a
 * service interface. The interface creates, reads by sample with field selection, ordering and
 * page object, and reads by string codes. It also updates selected fields and deletes by entity or
 * by codes, with writes reporting bool.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementStudentGroupList
{
   ///
   /// 组内学生业务实体字段
   ///

   public enum BrPlacementStudentGroupListField
   {
      /// <summary>
      /// Nine implicitly numbered members, from ListCode 0 to Remark 8.
      /// </summary>
      ListCode,
      StudentGroupCode,
      /// <summary>
      /// StudentCode is 2 here but 0 in BrPlacementStudentInfoField, so the values of the two enums
      /// do not match.
      /// </summary>
      StudentCode,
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

   public interface IBmPlacementStudentGroupList
   {

      /// 
      /// [BmPlacementStudentGroupList.CreatePlacementStudentGroupList]: 新增业务实体
      /// 
      bool CreatePlacementStudentGroupList(TBrPlacementStudentGroupList info);

      /// 
      /// [BmPlacementStudentGroupList.ReadPlacementStudentGroupList]: 获取条件对应的业务实体集
      /// 
      TBrPlacementStudentGroupListSet ReadPlacementStudentGroupList(TBrPlacementStudentGroupList info, TBrPlacementStudentGroupListFields fields, TBrPlacementStudentGroupListOrders orders, TCoPageObject page);

      /// 
      /// [BmPlacementStudentGroupList.ReadPlacementStudentGroupList]: 获取编码数组对应的业务实体集
      /// 
      TBrPlacementStudentGroupListSet ReadPlacementStudentGroupList(string[] codes, TBrPlacementStudentGroupListFields fields);

      /// 
      /// [BmPlacementStudentGroupList.UpdatePlacementStudentGroupList]: 更新业务实体
      /// 
      bool UpdatePlacementStudentGroupList(TBrPlacementStudentGroupList info, TBrPlacementStudentGroupListFields fields);

      /// 
      /// [BmPlacementStudentGroupList.DeletePlacementStudentGroupList]: 删除业务实体
      /// 
      bool DeletePlacementStudentGroupList(TBrPlacementStudentGroupList info);

      /// 
      /// [BmPlacementStudentGroupList.DeletePlacementStudentGroupList]: 删除编码数组对应的业务实体
      /// 
      bool DeletePlacementStudentGroupList(string[] codes);
   }
}
