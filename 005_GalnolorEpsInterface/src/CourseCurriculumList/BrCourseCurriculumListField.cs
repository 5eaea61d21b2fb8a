namespace Galnolor.EpsInterface.CourseCurriculumList
{
   /// <summary>
   /// Selector for timetable detail columns. The subject member is spelled CurseCode and must be
   /// used as declared. Weekcode takes values from CodeWeek. Implicit enum values count from 0.
   /// </summary>
   public enum BrCourseCurriculumListField
    {
		/// <summary>
		/// 明细编码
		/// </summary>
		ListCode,
		/// <summary>
		/// 课程编组编码
		/// </summary>
		CurriculumCode,
		/// <summary>
		/// 科目编码
		/// </summary>
		CurseCode,
		/// <summary>
		/// 教师编码
		/// </summary>
		TeacherCode,
		/// <summary>
		/// 班级
		/// </summary>
		ClassCode,
		/// <summary>
		/// 星期编码(CodeWeek)
		/// </summary>
		Weekcode,
		/// <summary>
		/// 节次编码
		/// </summary>
		LessonsCode,
		/// <summary>
		/// 是否双周
		/// </summary>
		CourseOddWeeks,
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
