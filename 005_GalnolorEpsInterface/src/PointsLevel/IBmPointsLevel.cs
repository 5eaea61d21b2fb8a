/*
 * Points level records get a thirteen-member field enum with a name, an alias, a start and end
 * integral, Level and LevelDifferent. The service interface has a create, two reads, a
 * field-selected update and two deletes.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PointsLevel
{
   ///
   /// 积分等级业务实体字段
   ///

   public enum BrPointsLevelField
   {
      /// <summary>
      /// LevelCode is 0 and Remark 12 under implicit numbering.
      /// </summary>
      LevelCode,
      LevelName,
      LevelAlias,
      /// <summary>
      /// StartIntegral is 3, EndIntegral 4 and Level 5; inserting a member above them shifts all
      /// three.
      /// </summary>
      StartIntegral,
      EndIntegral,
      Level,
      LevelDifferent,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 积分等级网络服务器端业务外观接口类
   ///

   public interface IBmPointsLevel
   {

      /// 
      /// [BmPointsLevel.CreatePointsLevel]: 新增业务实体
      /// 
      bool CreatePointsLevel(TBrPointsLevel info);

      /// 
      /// [BmPointsLevel.ReadPointsLevel]: 获取条件对应的业务实体集
      /// 
      TBrPointsLevelSet ReadPointsLevel(TBrPointsLevel info, TBrPointsLevelFields fields, TBrPointsLevelOrders orders, TCoPageObject page);

      /// 
      /// [BmPointsLevel.ReadPointsLevel]: 获取编码数组对应的业务实体集
      /// 
      TBrPointsLevelSet ReadPointsLevel(string[] codes, TBrPointsLevelFields fields);

      /// 
      /// [BmPointsLevel.UpdatePointsLevel]: 更新业务实体
      /// 
      bool UpdatePointsLevel(TBrPointsLevel info, TBrPointsLevelFields fields);

      /// 
      /// [BmPointsLevel.DeletePointsLevel]: 删除业务实体
      /// 
      bool DeletePointsLevel(TBrPointsLevel info);

      /// 
      /// [BmPointsLevel.DeletePointsLevel]: 删除编码数组对应的业务实体
      /// 
      bool DeletePointsLevel(string[] codes);
   }
}
