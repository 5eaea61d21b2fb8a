/*
 * Post records get a nineteen-member field enum including a date range, audit fields and picture
 * and attachment codes. The service interface has a create, two reads, a field-selected update and
 * two deletes. Unlike most enums in these files, this one has no IsFail member.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PostInfo
{
   ///
   /// 发帖信息业务实体字段
   ///

   public enum BrPostInfoField
   {
      /// <summary>
      /// PostId is 0 and Remark 18 under implicit numbering.
      /// </summary>
      PostId,
      PostTitle,
      PostContent,
      PostTypeCode,
      KindCode,
      KeyWords,
      IsLimited,
      StartDate,
      EndDate,
      AuditorCode,
      AuditDate,
      /// <summary>
      /// AuditState is 11, between AuditDate at 10 and PictureInfoCode at 12.
      /// </summary>
      AuditState,
      PictureInfoCode,
      AppendInfoCode,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 发帖信息网络服务器端业务外观接口类
   ///

   public interface IBmPostInfo
   {

      /// 
      /// [BmPostInfo.CreatePostInfo]: 新增业务实体
      /// 
      bool CreatePostInfo(TBrPostInfo info);

      /// 
      /// [BmPostInfo.ReadPostInfo]: 获取条件对应的业务实体集
      /// 
      TBrPostInfoSet ReadPostInfo(TBrPostInfo info, TBrPostInfoFields fields, TBrPostInfoOrders orders, TCoPageObject page);

      /// 
      /// [BmPostInfo.ReadPostInfo]: 获取编码数组对应的业务实体集
      /// 
      TBrPostInfoSet ReadPostInfo(string[] codes, TBrPostInfoFields fields);

      /// 
      /// [BmPostInfo.UpdatePostInfo]: 更新业务实体
      /// 
      bool UpdatePostInfo(TBrPostInfo info, TBrPostInfoFields fields);

      /// 
      /// [BmPostInfo.DeletePostInfo]: 删除业务实体
      /// 
      bool DeletePostInfo(TBrPostInfo info);

      /// 
      /// [BmPostInfo.DeletePostInfo]: 删除编码数组对应的业务实体
      /// 
      bool DeletePostInfo(string[] codes);
   }
}
