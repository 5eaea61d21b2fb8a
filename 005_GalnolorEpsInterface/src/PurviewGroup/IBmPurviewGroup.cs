/*
 * Permission groups, their managing units, their members and their permissions each get a field
 * enum, and one interface gathers service methods for all four entity kinds. The group and
 * managing-unit entities get the full set: create, read by sample with field selection, ordering
 * and page, read by string codes, field-selected update, and delete by entity or codes. The member
 * and permission entities get only create, read by sample, update and delete by entity, with no
 * code-array overloads. No method in the interface takes any of the four enums.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PurviewGroup
{
   ///
   /// 权限组业务实体字段
   ///

   public enum BrPurviewGroupInfoField
   {
      /// <summary>
      /// GroupId is 0, GroupName 1 and Describe 2; this three-member enum has none of the IsFail or
      /// MakeMan members.
      /// </summary>
      GroupId,
      GroupName,
      Describe
   }

   ///
   /// 权限组管理单位业务实体字段
   ///

   public enum BrPurviewGroupManageUnitField
   {
      /// <summary>
      /// ManageCode is 0 and Remark 10 under implicit numbering.
      /// </summary>
      ManageCode,
      UnitCode,
      UnitType,
      /// <summary>
      /// GroupID here is spelled with a capital D and is 3, while GroupId is 0 in the other three
      /// enums of this file.
      /// </summary>
      GroupID,
      /// <summary>
      /// IsFail is 4 and IsDelete 5 here, the reverse of BrQueIntegDetailInfoField, where IsDelete
      /// comes first.
      /// </summary>
      IsFail,
      IsDelete,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 权限组成员业务实体字段
   ///

   public enum BrPurviewGroupMemberField
   {
      /// <summary>
      /// This enum has two members only: GroupId is 0 and UserCode 1.
      /// </summary>
      GroupId,
      UserCode
   }

   ///
   /// 权限组权限业务实体字段
   ///

   public enum BrPurviewGroupPurviewField
   {
      /// <summary>
      /// GroupId is 0 and UniqueNo, the last of five members, is 4.
      /// </summary>
      GroupId,
      PurviewCode,
      /// <summary>
      /// PropertyType is 2 and PropertyValue 3; inserting a member between them shifts
      /// PropertyValue and UniqueNo.
      /// </summary>
      PropertyType,
      PropertyValue,
      UniqueNo
   }

   ///
   /// 权限组授权网络服务器端业务外观接口类
   ///

   public interface IBmPurviewGroup
   {

      /// 
      /// [BmPurviewGroup.CreatePurviewGroupInfo]: 新增业务实体
      /// 
      bool CreatePurviewGroupInfo(TBrPurviewGroupInfo info);

      /// 
      /// [BmPurviewGroup.ReadPurviewGroupInfo]: 获取条件对应的业务实体集
      /// 
      TBrPurviewGroupInfoSet ReadPurviewGroupInfo(TBrPurviewGroupInfo info, TBrPurviewGroupInfoFields fields, TBrPurviewGroupInfoOrders orders, TCoPageObject page);

      /// 
      /// [BmPurviewGroup.ReadPurviewGroupInfo]: 获取编码数组对应的业务实体集
      /// 
      TBrPurviewGroupInfoSet ReadPurviewGroupInfo(string[] codes, TBrPurviewGroupInfoFields fields);

      /// 
      /// [BmPurviewGroup.UpdatePurviewGroupInfo]: 更新业务实体
      /// 
      bool UpdatePurviewGroupInfo(TBrPurviewGroupInfo info, TBrPurviewGroupInfoFields fields);

      /// 
      /// [BmPurviewGroup.DeletePurviewGroupInfo]: 删除业务实体
      /// 
      bool DeletePurviewGroupInfo(TBrPurviewGroupInfo info);

      /// 
      /// [BmPurviewGroup.DeletePurviewGroupInfo]: 删除编码数组对应的业务实体
      /// 
      bool DeletePurviewGroupInfo(string[] codes);

      /// 
      /// [BmPurviewGroupMember.CreatePurviewGroupMember]: 新增业务实体
      /// 
      bool CreatePurviewGroupMember(TBrPurviewGroupMember info);

      /// 
      /// [BmPurviewGroupMember.ReadPurviewGroupMember]: 获取条件对应的业务实体集
      /// 
      TBrPurviewGroupMemberSet ReadPurviewGroupMember(TBrPurviewGroupMember info, TBrPurviewGroupMemberFields fields, TBrPurviewGroupMemberOrders orders, TCoPageObject page);

      /// 
      /// [BmPurviewGroupMember.UpdatePurviewGroupMember]: 更新业务实体
      /// 
      bool UpdatePurviewGroupMember(TBrPurviewGroupMember info, TBrPurviewGroupMemberFields fields);

      /// 
      /// [BmPurviewGroupMember.DeletePurviewGroupMember]: 删除业务实体
      /// 
      bool DeletePurviewGroupMember(TBrPurviewGroupMember info);

      /// 
      /// [BmPurviewGroupPurview.CreatePurviewGroupPurview]: 新增业务实体
      /// 
      bool CreatePurviewGroupPurview(TBrPurviewGroupPurview info);

      /// 
      /// [BmPurviewGroupPurview.ReadPurviewGroupPurview]: 获取条件对应的业务实体集
      /// 
      TBrPurviewGroupPurviewSet ReadPurviewGroupPurview(TBrPurviewGroupPurview info, TBrPurviewGroupPurviewFields fields, TBrPurviewGroupPurviewOrders orders, TCoPageObject page);

      /// 
      /// [BmPurviewGroupPurview.UpdatePurviewGroupPurview]: 更新业务实体
      /// 
      bool UpdatePurviewGroupPurview(TBrPurviewGroupPurview info, TBrPurviewGroupPurviewFields fields);

      /// 
      /// [BmPurviewGroupPurview.DeletePurviewGroupPurview]: 删除业务实体
      /// 
      bool DeletePurviewGroupPurview(TBrPurviewGroupPurview info);

      /// 
      /// [BmPurviewGroupManageUnit.CreatePurviewGroupManageUnit]: 新增业务实体
      /// 
      bool CreatePurviewGroupManageUnit(TBrPurviewGroupManageUnit info);

      /// 
      /// [BmPurviewGroupManageUnit.ReadPurviewGroupManageUnit]: 获取条件对应的业务实体集
      /// 
      TBrPurviewGroupManageUnitSet ReadPurviewGroupManageUnit(TBrPurviewGroupManageUnit info, TBrPurviewGroupManageUnitFields fields, TBrPurviewGroupManageUnitOrders orders, TCoPageObject page);

      /// 
      /// [BmPurviewGroupManageUnit.ReadPurviewGroupManageUnit]: 获取编码数组对应的业务实体集
      /// 
      TBrPurviewGroupManageUnitSet ReadPurviewGroupManageUnit(string[] codes, TBrPurviewGroupManageUnitFields fields);

      /// 
      /// [BmPurviewGroupManageUnit.UpdatePurviewGroupManageUnit]: 更新业务实体
      /// 
      bool UpdatePurviewGroupManageUnit(TBrPurviewGroupManageUnit info, TBrPurviewGroupManageUnitFields fields);

      /// 
      /// [BmPurviewGroupManageUnit.DeletePurviewGroupManageUnit]: 删除业务实体
      /// 
      bool DeletePurviewGroupManageUnit(TBrPurviewGroupManageUnit info);

      /// 
      /// [BmPurviewGroupManageUnit.DeletePurviewGroupManageUnit]: 删除编码数组对应的业务实体
      /// 
      bool DeletePurviewGroupManageUnit(string[] codes);
   }
}
