using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppSegmentation
{
   ///
   /// 评语分档配置网络服务器端业务外观接口类
   ///

   public interface IBmPerAppSegmentation
   {

      /// 
      /// [BmPerAppSegmentation.CreatePerAppSegmentation]: 新增业务实体
      /// 
      bool CreatePerAppSegmentation(TBrPerAppSegmentation info);

      /// 
      /// [BmPerAppSegmentation.ReadPerAppSegmentation]: 获取条件对应的业务实体集
      /// 
      TBrPerAppSegmentationSet ReadPerAppSegmentation(TBrPerAppSegmentation info, TBrPerAppSegmentationFields fields, TBrPerAppSegmentationOrders orders, TCoPageObject page);

      /// 
      /// [BmPerAppSegmentation.ReadPerAppSegmentation]: 获取编码数组对应的业务实体集
      /// 
      TBrPerAppSegmentationSet ReadPerAppSegmentation(string[] codes, TBrPerAppSegmentationFields fields);

      /// 
      /// [BmPerAppSegmentation.UpdatePerAppSegmentation]: 更新业务实体
      /// 
      bool UpdatePerAppSegmentation(TBrPerAppSegmentation info, TBrPerAppSegmentationFields fields);

      /// 
      /// [BmPerAppSegmentation.DeletePerAppSegmentation]: 删除业务实体
      /// 
      bool DeletePerAppSegmentation(TBrPerAppSegmentation info);

      /// 
      /// [BmPerAppSegmentation.DeletePerAppSegmentation]: 删除编码数组对应的业务实体
      /// 
      bool DeletePerAppSegmentation(string[] codes);
   }
}
