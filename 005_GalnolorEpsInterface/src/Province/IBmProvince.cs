/*
 * Province records get a nineteen-member field enum including a parent id, a path and a type. The
 * service interface's code-array read and delete overloads take int[] rather than the string[]
 * used by the other interfaces in these files.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.Province
{
   ///
   /// 区域维护业务实体字段
   ///

   public enum BrProvinceField
   {
      /// <summary>
      /// SerialID is 0 and IsDelete, placed after Remark, is 18.
      /// </summary>
      SerialID,
      ProvinceID,
      ProvinceName,
      /// <summary>
      /// ProvinceUpID is 3 and ProvinceUpIDNumber 4; likewise ProvinceType is 6 and
      /// ProvinceTypeNumber 7.
      /// </summary>
      ProvinceUpID,
      ProvinceUpIDNumber,
      ProvincePath,
      ProvinceType,
      ProvinceTypeNumber,
      ShortName,
      Spell,
      AreaID,
      PostCode,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark,
      IsDelete
   }

   ///
   /// 区域维护网络服务器端业务外观接口类
   ///

   public interface IBmProvince
   {

      /// 
      /// [BmProvince.CreateProvince]: 新增业务实体
      /// 
      bool CreateProvince(TBrProvince info);

      /// 
      /// [BmProvince.ReadProvince]: 获取条件对应的业务实体集
      /// 
      TBrProvinceSet ReadProvince(TBrProvince info, TBrProvinceFields fields, TBrProvinceOrders orders, TCoPageObject page);

      /// 
      /// [BmProvince.ReadProvince]: 获取编码数组对应的业务实体集
      /// 
      TBrProvinceSet ReadProvince(int[] codes, TBrProvinceFields fields);

      /// 
      /// [BmProvince.UpdateProvince]: 更新业务实体
      /// 
      bool UpdateProvince(TBrProvince info, TBrProvinceFields fields);

      /// 
      /// [BmProvince.DeleteProvince]: 删除业务实体
      /// 
      bool DeleteProvince(TBrProvince info);

      /// 
      /// [BmProvince.DeleteProvince]: 删除编码数组对应的业务实体
      /// 
      bool DeleteProvince(int[] codes);
   }
}
