/*
 * Student import records get a nine-member field enum with an import code, a school year code and
 * an IsImport flag. The service interface has a create, two read overloads, a field-selected
 * update and two delete overloads. Reads return TBrPlacementStudentImportSet and every other
 * method returns bool. No method takes the enum itself.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementStudentImport
{
   ///
   /// 学生数据导入业务实体字段
   ///

   public enum BrPlacementStudentImportField
   {
      /// <summary>
      /// ImportCode is 0 and Remark 8 under implicit numbering.
      /// </summary>
      ImportCode,
      SchoolYearCode,
      /// <summary>
      /// IsImport is 2 and IsFail 3; inserting a member between them would raise IsFail and all
      /// later members by one.
      /// </summary>
      IsImport,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 学生数据导入网络服务器端业务外观接口类
   ///

   public interface IBmPlacementStudentImport
   {

      /// 
      /// [BmPlacementStudentImport.CreatePlacementStudentImport]: 新增业务实体
      /// 
      bool CreatePlacementStudentImport(TBrPlacementStudentImport info);

      /// 
      /// [BmPlacementStudentImport.ReadPlacementStudentImport]: 获取条件对应的业务实体集
      /// 
      TBrPlacementStudentImportSet ReadPlacementStudentImport(TBrPlacementStudentImport info, TBrPlacementStudentImportFields fields, TBrPlacementStudentImportOrders orders, TCoPageObject page);

      /// 
      /// [BmPlacementStudentImport.ReadPlacementStudentImport]: 获取编码数组对应的业务实体集
      /// 
      TBrPlacementStudentImportSet ReadPlacementStudentImport(string[] codes, TBrPlacementStudentImportFields fields);

      /// 
      /// [BmPlacementStudentImport.UpdatePlacementStudentImport]: 更新业务实体
      /// 
      bool UpdatePlacementStudentImport(TBrPlacementStudentImport info, TBrPlacementStudentImportFields fields);

      /// 
      /// [BmPlacementStudentImport.DeletePlacementStudentImport]: 删除业务实体
      /// 
      bool DeletePlacementStudentImport(TBrPlacementStudentImport info);

      /// 
      /// [BmPlacementStudentImport.DeletePlacementStudentImport]: 删除编码数组对应的业务实体
      /// 
      bool DeletePlacementStudentImport(string[] codes);
   }
}
