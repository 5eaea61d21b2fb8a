namespace Galnolor.EpsInterface.CourseReplaceLesson
{
   /// <summary>
   /// Selector for substitution columns. TeacherCode and ReplaceTeacherCode are distinct members,
   /// one for the original teacher and one for the substitute. The approval members follow them.
   /// Implicit values count from 0, so inserting anywhere renumbers the later members.
   /// </summary>
   public enum BrCourseReplaceLessonField
    {
		/// <summary>
		/// 代课编码
		/// </summary>
		ReplaceLessonCode,
		/// <summary>
		/// 年级编码
		/// </summary>
		GradeID,
		/// <summary>
		/// 学期
		/// </summary>
		SchoolTermID,
		/// <summary>
		/// 学年
		/// </summary>
		SchoolYearID,
		/// <summary>
		/// 教师编码
		/// </summary>
		TeacherCode,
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
		/// 代课教师编码
		/// </summary>
		ReplaceTeacherCode,
		/// <summary>
		/// 代课原因
		/// </summary>
		ReplaceReason,
		/// <summary>
		/// 审批状态
		/// </summary>
		ApprovalStatus,
		/// <summary>
		/// 审批人
		/// </summary>
		ApprovalStaff,
		/// <summary>
		/// 审批日期
		/// </summary>
		ApprovalDate,
		/// <summary>
		/// 审批意见
		/// </summary>
		ApprovalIdea,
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
