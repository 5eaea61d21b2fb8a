/*
 * Rows that link a TeacherGroupCode to a CourseCode and TeacherCode under a ListCode get a field
 * enum and a service interface. The interface creates, reads by sample with field selection,
 * ordering and page, and reads by string codes. It also updates selected fields and deletes by
 * entity or codes. Writes return bool and reads return a TBrPlacementTeacherGroupCourseSet.
 */
using Galnolor.CoBusiness;

using Galnolor.CoCommon;

using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PlacementTeacherGroupCourse
{
   ///
   /// 场次科目业务实体字段
   ///

   public enum BrPlacementTeacherGroupCourseField
   {
      /// <summary>
      /// Ten implicitly numbered members, from ListCode 0 to Remark 9.
      /// </summary>
      ListCode,
      TeacherGroupCode,
      CourseCode,
      /// <summary>
      /// TeacherCode is 3 here and also 3 in BrPlacementTeacherGroupInfoField, while
      /// TeacherGroupCode is 1 here and 0 there.
      /// </summary>
      TeacherCode,
      IsFail,
      MakeMan,
      MakeTime,
      EditMan,
      EditTime,
      Remark
   }

   ///
   /// 场次科目网络服务器端业务外观接口类
   ///

   public interface IBmPlacementTeacherGroupCourse
   {

      /// 
      /// [BmPlacementTeacherGroupCourse.CreatePlacementTeacherGroupCourse]: 新增业务实体
      /// 
      bool CreatePlacementTeacherGroupCourse(TBrPlacementTeacherGroupCourse info);

      /// 
      /// [BmPlacementTeacherGroupCourse.ReadPlacementTeacherGroupCourse]: 获取条件对应的业务实体集
      /// 
      TBrPlacementTeacherGroupCourseSet ReadPlacementTeacherGroupCourse(TBrPlacementTeacherGroupCourse info, TBrPlacementTeacherGroupCourseFields fields, TBrPlacementTeacherGroupCourseOrders orders, TCoPageObject page);

      /// 
      /// [BmPlacementTeacherGroupCourse.ReadPlacementTeacherGroupCourse]: 获取编码数组对应的业务实体集
      /// 
      TBrPlacementTeacherGroupCourseSet ReadPlacementTeacherGroupCourse(string[] codes, TBrPlacementTeacherGroupCourseFields fields);

      /// 
      /// [BmPlacementTeacherGroupCourse.UpdatePlacementTeacherGroupCourse]: 更新业务实体
      /// 
      bool UpdatePlacementTeacherGroupCourse(TBrPlacementTeacherGroupCourse info, TBrPlacementTeacherGroupCourseFields fields);

      /// 
      /// [BmPlacementTeacherGroupCourse.DeletePlacementTeacherGroupCourse]: 删除业务实体
      /// 
      bool DeletePlacementTeacherGroupCourse(TBrPlacementTeacherGroupCourse info);

      /// 
      /// [BmPlacementTeacherGroupCourse.DeletePlacementTeacherGroupCourse]: 删除编码数组对应的业务实体
      /// 
      bool DeletePlacementTeacherGroupCourse(string[] codes);
   }
}
