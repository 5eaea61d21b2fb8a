/*
 * Student roster records get a fifteen-member field enum covering identity, sex, birthday, a cadre
 * flag, and graduation and entrance scores. The service interface has one create, two reads, one
 * field-selected update and two deletes. The string-code overloads of read and delete take codes
 * only, while the other read also takes ordering and a page object.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementStudentInfo
{
   ///
   /// 学生名单业务实体字段
   ///

   public enum BrPlacementStudentInfoField
   {
      /// <summary>
      /// StudentCode is 0 and Remark 14 under implicit numbering.
      /// </summary>
      StudentCode,
      IDCard,
      StudentName,
      StudentSex,
      Birthday,
      IsCadres,
      GraduationScore,
      EntranceScore,
      /// <summary>
      /// SchoolYearCode is 8 here but 1 in every other placement enum in these files that carries
      /// it.
      /// </summary>
      SchoolYearCode,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 学生名单网络服务器端业务外观接口类
   ///

   public interface IBmPlacementStudentInfo
   {

      /// 
      /// [BmPlacementStudentInfo.CreatePlacementStudentInfo]: 新增业务实体
      /// 
      bool CreatePlacementStudentInfo(TBrPlacementStudentInfo info);

      /// 
      /// [BmPlacementStudentInfo.ReadPlacementStudentInfo]: 获取条件对应的业务实体集
      /// 
      TBrPlacementStudentInfoSet ReadPlacementStudentInfo(TBrPlacementStudentInfo info, TBrPlacementStudentInfoFields fields, TBrPlacementStudentInfoOrders orders, TCoPageObject page);

      /// 
      /// [BmPlacementStudentInfo.ReadPlacementStudentInfo]: 获取编码数组对应的业务实体集
      /// 
      TBrPlacementStudentInfoSet ReadPlacementStudentInfo(string[] codes, TBrPlacementStudentInfoFields fields);

      /// 
      /// [BmPlacementStudentInfo.UpdatePlacementStudentInfo]: 更新业务实体
      /// 
      bool UpdatePlacementStudentInfo(TBrPlacementStudentInfo info, TBrPlacementStudentInfoFields fields);

      /// 
      /// [BmPlacementStudentInfo.DeletePlacementStudentInfo]: 删除业务实体
      /// 
      bool DeletePlacementStudentInfo(TBrPlacementStudentInfo info);

      /// 
      /// [BmPlacementStudentInfo.DeletePlacementStudentInfo]: 删除编码数组对应的业务实体
      /// 
      bool DeletePlacementStudentInfo(string[] codes);
   }
}
