namespace Galnolor.EpsInterface.CourseClassList
{
   /// <summary>
   /// Selector for teaching record columns. ClassListCode is the member that CourseLecture rows
   /// also carry. Values are implicit from 0, so insertions renumber the later members.
   /// </summary>
   public enum BrCourseClassListField
    {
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
		/// 班级
		/// </summary>
		ClassID,
		/// <summary>
		/// 节次编码
		/// </summary>
		LessonsCode,
		/// <summary>
		/// 状态
		/// </summary>
		ClassStatus,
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
