/*
 * Holds a fifteen-member field enum for template attribute records and an interface with the same
 * six-method shape as the template one: create, two reads, update with a field selection and two
 * deletes. Create, update and delete report their outcome as bool. Nothing here requires a call
 * order or shares state.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppTemplateFields
{
   ///
   /// 评价模板对应属性业务实体字段
   ///

   public enum BrPerAppTemplateFieldsField
   {
      /// <summary>
      /// Implicit numbering gives FieldCode 0 through Remark 14.
      /// </summary>
      FieldCode,
      /// <summary>
      /// TemplateCode is 1 here but 0 in BrPerAppTemplateField, so the same name in the two enums
      /// does not share an integer value.
      /// </summary>
      TemplateCode,
      FieldShowName,
      FieldDataName,
      FieldType,
      FieldLength,
      FieldDefaults,
      CtrlType,
      Flag,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 评价模板对应属性网络服务器端业务外观接口类
   ///

   public interface IBmPerAppTemplateFields
   {

      /// 
      /// [BmPerAppTemplateFields.CreatePerAppTemplateFields]: 新增业务实体
      /// 
      bool CreatePerAppTemplateFields(TBrPerAppTemplateFields info);

      /// 
      /// [BmPerAppTemplateFields.ReadPerAppTemplateFields]: 获取条件对应的业务实体集
      /// 
      TBrPerAppTemplateFieldsSet ReadPerAppTemplateFields(TBrPerAppTemplateFields info, TBrPerAppTemplateFieldsFields fields, TBrPerAppTemplateFieldsOrders orders, TCoPageObject page);

      /// 
      /// [BmPerAppTemplateFields.ReadPerAppTemplateFields]: 获取编码数组对应的业务实体集
      /// 
      TBrPerAppTemplateFieldsSet ReadPerAppTemplateFields(string[] codes, TBrPerAppTemplateFieldsFields fields);

      /// 
      /// [BmPerAppTemplateFields.UpdatePerAppTemplateFields]: 更新业务实体
      /// 
      bool UpdatePerAppTemplateFields(TBrPerAppTemplateFields info, TBrPerAppTemplateFieldsFields fields);

      /// 
      /// [BmPerAppTemplateFields.DeletePerAppTemplateFields]: 删除业务实体
      /// 
      bool DeletePerAppTemplateFields(TBrPerAppTemplateFields info);

      /// 
      /// [BmPerAppTemplateFields.DeletePerAppTemplateFields]: 删除编码数组对应的业务实体
      /// 
      bool DeletePerAppTemplateFields(string[] codes);
   }
}
