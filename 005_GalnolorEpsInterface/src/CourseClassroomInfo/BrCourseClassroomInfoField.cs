namespace Galnolor.EpsInterface.CourseClassroomInfo
{
   /// <summary>
   /// Selector for classroom columns. CourseCodeList holds several course codes in one column.
   /// Implicit values run from 0 in declaration order.
   /// </summary>
   public enum BrCourseClassroomInfoField
    {
		/// <summary>
		/// 教室编号
		/// </summary>
		ClassroomCode,
		/// <summary>
		/// 年级编码
		/// </summary>
		GradeID,
		/// <summary>
		/// 教师编码
		/// </summary>
		TeacherCode,
		/// <summary>
		/// 课程编码列表
		/// </summary>
		CourseCodeList,
		/// <summary>
		/// 学年编码
		/// </summary>
		SchoolYearCode,
		/// <summary>
		/// 学期编码
		/// </summary>
		SchoolTermCode,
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
