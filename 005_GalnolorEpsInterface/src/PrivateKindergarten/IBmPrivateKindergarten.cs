/*
 * Private kindergarten records get a seventeen-member field enum of mostly Privkind-prefixed
 * fields. The service interface creates, reads by sample with field selection, ordering and page,
 * and reads by string codes. It also updates selected fields and deletes by entity or codes.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PrivateKindergarten
{
   ///
   /// 民办幼儿园维护业务实体字段
   ///

   public enum BrPrivateKindergartenField
   {
      /// <summary>
      /// PrivkindCode is 0 and IsDelete, the last member, is 16.
      /// </summary>
      PrivkindCode,
      PrivkindName,
      PrivkindSex,
      PrivkindBirthday,
      PrivkindUnit,
      PrivkindContect,
      PrivkindEMail,
      PrivkindPhoto,
      PrivkindIntro,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark,
      /// <summary>
      /// IsHaveAccount and IsDelete come after Remark, so they are 15 and 16 and every member from
      /// PrivkindCode to Remark keeps the value it would have without them.
      /// </summary>
      IsHaveAccount,
      IsDelete
   }

   ///
   /// 民办幼儿园维护网络服务器端业务外观接口类
   ///

   public interface IBmPrivateKindergarten
   {

      /// 
      /// [BmPrivateKindergarten.CreatePrivateKindergarten]: 新增业务实体
      /// 
      bool CreatePrivateKindergarten(TBrPrivateKindergarten info);

      /// 
      /// [BmPrivateKindergarten.ReadPrivateKindergarten]: 获取条件对应的业务实体集
      /// 
      TBrPrivateKindergartenSet ReadPrivateKindergarten(TBrPrivateKindergarten info, TBrPrivateKindergartenFields fields, TBrPrivateKindergartenOrders orders, TCoPageObject page);

      /// 
      /// [BmPrivateKindergarten.ReadPrivateKindergarten]: 获取编码数组对应的业务实体集
      /// 
      TBrPrivateKindergartenSet ReadPrivateKindergarten(string[] codes, TBrPrivateKindergartenFields fields);

      /// 
      /// [BmPrivateKindergarten.UpdatePrivateKindergarten]: 更新业务实体
      /// 
      bool UpdatePrivateKindergarten(TBrPrivateKindergarten info, TBrPrivateKindergartenFields fields);

      /// 
      /// [BmPrivateKindergarten.DeletePrivateKindergarten]: 删除业务实体
      /// 
      bool DeletePrivateKindergarten(TBrPrivateKindergarten info);

      /// 
      /// [BmPrivateKindergarten.DeletePrivateKindergarten]: 删除编码数组对应的业务实体
      /// 
      bool DeletePrivateKindergarten(string[] codes);
   }
}
