/*
 * Score section records carry a display order and a start and end score. The service interface
 * creates, reads by sample with field selection, ordering and paging, and reads by string codes.
 * It also updates selected fields and deletes by entity or codes. Writes report bool and reads
 * return a TBrPlacementScoreSectionSet.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementScoreSection
{
   ///
   /// 积分区间维护业务实体字段
   ///

   public enum BrPlacementScoreSectionField
   {
      /// <summary>
      /// SectionCode is 0 here, while the same name is 2 in BrPlacementConditionListField.
      /// </summary>
      SectionCode,
      SectionName,
      ShowOrder,
      /// <summary>
      /// StartScore is 3 and EndScore 4 under implicit numbering, with Remark last at 10.
      /// </summary>
      StartScore,
      EndScore,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 积分区间维护网络服务器端业务外观接口类
   ///

   public interface IBmPlacementScoreSection
   {

      /// 
      /// [BmPlacementScoreSection.CreatePlacementScoreSection]: 新增业务实体
      /// 
      bool CreatePlacementScoreSection(TBrPlacementScoreSection info);

      /// 
      /// [BmPlacementScoreSection.ReadPlacementScoreSection]: 获取条件对应的业务实体集
      /// 
      TBrPlacementScoreSectionSet ReadPlacementScoreSection(TBrPlacementScoreSection info, TBrPlacementScoreSectionFields fields, TBrPlacementScoreSectionOrders orders, TCoPageObject page);

      /// 
      /// [BmPlacementScoreSection.ReadPlacementScoreSection]: 获取编码数组对应的业务实体集
      /// 
      TBrPlacementScoreSectionSet ReadPlacementScoreSection(string[] codes, TBrPlacementScoreSectionFields fields);

      /// 
      /// [BmPlacementScoreSection.UpdatePlacementScoreSection]: 更新业务实体
      /// 
      bool UpdatePlacementScoreSection(TBrPlacementScoreSection info, TBrPlacementScoreSectionFields fields);

      /// 
      /// [BmPlacementScoreSection.DeletePlacementScoreSection]: 删除业务实体
      /// 
      bool DeletePlacementScoreSection(TBrPlacementScoreSection info);

      /// 
      /// [BmPlacementScoreSection.DeletePlacementScoreSection]: 删除编码数组对应的业务实体
      /// 
      bool DeletePlacementScoreSection(string[] codes);
   }
}
