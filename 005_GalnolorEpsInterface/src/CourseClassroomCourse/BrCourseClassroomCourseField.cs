namespace Galnolor.EpsInterface.CourseClassroomCourse
{
   /// <summary>
   /// Selector for classroom course columns. YuanShiCourseCode is kept under its declared name and
   /// also appears in BrCourseLectureField. TotalLesson and WeekLesson are separate columns. Values
   /// are implicit from 0 in declaration order.
   /// </summary>
   public enum BrCourseClassroomCourseField
    {
		/// <summary>
		/// 教室编号
		/// </summary>
		ClassroomCode,
		/// <summary>
		/// 源系统课室课程编码
		/// </summary>
		YuanShiCourseCode,
		/// <summary>
		/// 年级编码
		/// </summary>
		GradeID,
		/// <summary>
		/// 课室课程名称
		/// </summary>
		CourseName,
		/// <summary>
		/// 课程名简称
		/// </summary>
		CourseShortName,
		/// <summary>
		/// 课室课程类型
		/// </summary>
		CourseType,
		/// <summary>
		/// 学期时间
		/// </summary>
		Semester,
		/// <summary>
		/// 科目编码来源
		/// </summary>
		SubjectCode,
		/// <summary>
		/// 教材编码
		/// </summary>
		TeachingMaterialCode,
		/// <summary>
		/// 学时
		/// </summary>
		TotalLesson,
		/// <summary>
		/// 周时
		/// </summary>
		WeekLesson,
		/// <summary>
		/// 是否选修
		/// </summary>
		IsElective,
		/// <summary>
		/// 是否作废
		/// </summary>
		IsFail,
		/// <summary>
		/// 制单人
		/// </summary>
		MakeMan,
		/// <summary>
		/// 制单时间
		/// </summary>
		MakeTime,
		/// <summary>
		/// 修改人
		/// </summary>
		EditMan,
		/// <summary>
		/// 修改时间
		/// </summary>
		EditTime,
		/// <summary>
		/// 备注
		/// </summary>
		Remark,		
	}
}
