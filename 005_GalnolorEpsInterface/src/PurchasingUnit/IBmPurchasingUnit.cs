/*
 * BrPurchasingUnitInfoField lists twenty-six fields for purchasing unit records, including
 * address, contact, tax and check state. IBmPurchasingUnit's six methods all carry the
 * PurchasingUnitInfo suffix. They create, read by sample with field selection, ordering and page,
 * and read by string codes. They also update selected fields and delete by entity or codes.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PurchasingUnit
{
   ///
   /// 采购单位业务实体字段
   ///

   public enum BrPurchasingUnitInfoField
   {
      /// <summary>
      /// UnitCode is 0 and IsDelete, placed after Remark, is 25.
      /// </summary>
      UnitCode,
      UnitName,
      ShortName,
      EnglishName,
      ProvinceCode,
      CityCode,
      CountyCode,
      ZipCode,
      Address,
      LinkMan,
      LinkPhone,
      Website,
      Intro,
      TaxRegisterNumber,
      PurchasingUnitType,
      /// <summary>
      /// PurchasingUnitCode, at 15, is a separate member from UnitCode at 0.
      /// </summary>
      PurchasingUnitCode,
      BusinessEntity,
      IsEntity,
      /// <summary>
      /// CheckState is 18, just ahead of IsFail at 19.
      /// </summary>
      CheckState,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark,
      IsDelete
   }

   ///
   /// 采购单位网络服务器端业务外观接口类
   ///

   public interface IBmPurchasingUnit
   {

      /// 
      /// [BmPurchasingUnit.CreatePurchasingUnitInfo]: 新增业务实体
      /// 
      bool CreatePurchasingUnitInfo(TBrPurchasingUnitInfo info);

      /// 
      /// [BmPurchasingUnit.ReadPurchasingUnitInfo]: 获取条件对应的业务实体集
      /// 
      TBrPurchasingUnitInfoSet ReadPurchasingUnitInfo(TBrPurchasingUnitInfo info, TBrPurchasingUnitInfoFields fields, TBrPurchasingUnitInfoOrders orders, TCoPageObject page);

      /// 
      /// [BmPurchasingUnit.ReadPurchasingUnitInfo]: 获取编码数组对应的业务实体集
      /// 
      TBrPurchasingUnitInfoSet ReadPurchasingUnitInfo(string[] codes, TBrPurchasingUnitInfoFields fields);

      /// 
      /// [BmPurchasingUnit.UpdatePurchasingUnitInfo]: 更新业务实体
      /// 
      bool UpdatePurchasingUnitInfo(TBrPurchasingUnitInfo info, TBrPurchasingUnitInfoFields fields);

      /// 
      /// [BmPurchasingUnit.DeletePurchasingUnitInfo]: 删除业务实体
      /// 
      bool DeletePurchasingUnitInfo(TBrPurchasingUnitInfo info);

      /// 
      /// [BmPurchasingUnit.DeletePurchasingUnitInfo]: 删除编码数组对应的业务实体
      /// 
      bool DeletePurchasingUnitInfo(string[] codes);
   }
}
