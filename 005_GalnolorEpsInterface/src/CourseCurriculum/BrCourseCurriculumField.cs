namespace Galnolor.EpsInterface.CourseCurriculum
{
   /// <summary>
   /// Selector for timetable header columns. IsRelease and OddWeeks sit before IsFail, so their
   /// implicit values shift if members are inserted earlier. Detail rows carry their own
   /// CourseOddWeeks.
   /// </summary>
   public enum BrCourseCurriculumField
    {
		/// <summary>
		/// 课程编组编码
		/// </summary>
		CurriculumCode,
		/// <summary>
		/// 课程表名称
		/// </summary>
		CurriculumName,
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
		/// 开始日期
		/// </summary>
		StartDate,
		/// <summary>
		/// 结束日期
		/// </summary>
		EndDate,
		/// <summary>
		/// 编制人
		/// </summary>
		MakeStaffCode,
		/// <summary>
		/// 编制日期
		/// </summary>
		MakeDate,
		/// <summary>
		/// 是否发布
		/// </summary>
		IsRelease,
		/// <summary>
		/// 是否双周
		/// </summary>
		OddWeeks,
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
