namespace Galnolor.EpsInterface.CourseChangeLesson
{
   /// <summary>
   /// Selector for lesson swap columns. The two swapped slots are numbered 1 and 2, but the second
   /// slot's lesson member is LessonCode2, not LessonsCode2. Callers must use the names as
   /// declared. Implicit values follow declaration order from 0, so inserting a member renumbers
   /// everything after it.
   /// </summary>
   public enum BrCourseChangeLessonField
    {
		/// <summary>
		/// 调课编码
		/// </summary>
		ChangeLessonCode,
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
		/// 班级
		/// </summary>
		ClassID,
		/// <summary>
		/// 原上课日期1
		/// </summary>
		ChangeDate1,
		/// <summary>
		/// 原上课教师编码
		/// </summary>
		TeacherCode1,
		/// <summary>
		/// 原上课科目编码
		/// </summary>
		CourseCode1,
		/// <summary>
		/// 原上课节次编码
		/// </summary>
		LessonsCode1,
		/// <summary>
		/// 原上课日期2
		/// </summary>
		ChangeDate2,
		/// <summary>
		/// 原上课教师编码
		/// </summary>
		TeacherCode2,
		/// <summary>
		/// 原上课科目编码
		/// </summary>
		CourseCode2,
		/// <summary>
		/// 原上课节次编码
		/// </summary>
		LessonCode2,
		/// <summary>
		/// 调课原因
		/// </summary>
		ChangeReason,
		/// <summary>
		/// 审批状态
		/// </summary>
		ApprovalStatus,
		/// <summary>
		/// 审批人
		/// </summary>
		ApprovalStaff,
		/// <summary>
		/// 简要说明
		/// </summary>
		ApprovalIdea,
		/// <summary>
		/// 审批日期
		/// </summary>
		ApprovalDate,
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
