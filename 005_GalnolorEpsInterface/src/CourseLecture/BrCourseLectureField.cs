namespace Galnolor.EpsInterface.CourseLecture
{
   /// <summary>
   /// Selector for class session columns. ClassListCode links a session to a teaching record, and
   /// YuanShiCourseCode matches the classroom course column of the same name. Values are implicit
   /// from 0 in declaration order.
   /// </summary>
   public enum BrCourseLectureField
    {
		/// <summary>
		/// 上课编码
		/// </summary>
		LectureCode,
		/// <summary>
		/// 授课编码
		/// </summary>
		ClassListCode,
		/// <summary>
		/// 教师编码
		/// </summary>
		TeacherCode,
		/// <summary>
		/// 学年
		/// </summary>
		SchoolYearID,
		/// <summary>
		/// 学期
		/// </summary>
		SchoolTermID,
		/// <summary>
		/// 年级编码
		/// </summary>
		GradeID,
		/// <summary>
		/// 上课日期
		/// </summary>
		ClassDate,
		/// <summary>
		/// 科目编码
		/// </summary>
		CourseCode,
		/// <summary>
		/// 源系统课室课程编码
		/// </summary>
		YuanShiCourseCode,
		/// <summary>
		/// 班级
		/// </summary>
		ClassID,
		/// <summary>
		/// 节次编码
		/// </summary>
		LessonsCode,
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
