/*
 * Declares a twelve-member field enum for template design records and a service interface whose
 * six methods take and return TBrPerAppTemplate types; none of them takes the enum. Reads come in
 * two forms. One takes a sample entity with a field selection, an ordering and a page object. The
 * other takes a string code array with a field selection. Update carries its own field selection.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppTemplate
{
   ///
   /// 表现性评估模板设计业务实体字段
   ///

   public enum BrPerAppTemplateField
   {
      /// <summary>
      /// No member sets a value, so TemplateCode is 0 and each later member adds 1, ending with
      /// Remark at 11.
      /// </summary>
      TemplateCode,
      TemplateName,
      PerformanceAppraisalType,
      TemplateContent,
      TemplateFileList,
      TableName,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 表现性评估模板设计网络服务器端业务外观接口类
   ///

   public interface IBmPerAppTemplate
   {

      /// 
      /// [BmPerAppTemplate.CreatePerAppTemplate]: 新增业务实体
      /// 
      bool CreatePerAppTemplate(TBrPerAppTemplate info);

      /// 
      /// [BmPerAppTemplate.ReadPerAppTemplate]: 获取条件对应的业务实体集
      /// 
      TBrPerAppTemplateSet ReadPerAppTemplate(TBrPerAppTemplate info, TBrPerAppTemplateFields fields, TBrPerAppTemplateOrders orders, TCoPageObject page);

      /// 
      /// [BmPerAppTemplate.ReadPerAppTemplate]: 获取编码数组对应的业务实体集
      /// 
      TBrPerAppTemplateSet ReadPerAppTemplate(string[] codes, TBrPerAppTemplateFields fields);

      /// 
      /// [BmPerAppTemplate.UpdatePerAppTemplate]: 更新业务实体
      /// 
      bool UpdatePerAppTemplate(TBrPerAppTemplate info, TBrPerAppTemplateFields fields);

      /// 
      /// [BmPerAppTemplate.DeletePerAppTemplate]: 删除业务实体
      /// 
      bool DeletePerAppTemplate(TBrPerAppTemplate info);

      /// 
      /// [BmPerAppTemplate.DeletePerAppTemplate]: 删除编码数组对应的业务实体
      /// 
      bool DeletePerAppTemplate(string[] codes);
   }
}
