namespace Galnolor.EpsInterface.CourseAdjustLesson
{
   /// <summary>
   /// Selector for lesson adjustment columns. Values are implicit from 0 in declaration order.
   /// AdjustLessonType holds 0 or 1 per its own comment, which is separate from its member number
   /// of 2.
   /// </summary>
   public enum BrCourseAdjustLessonField
    {
		/// <summary>
		/// 调课编码
		/// </summary>
		AdjustLessonCode,
		/// <summary>
		/// 调课日期
		/// </summary>
		AdjustDate,
		/// <summary>
		/// 调课类型:0教室1班级
		/// </summary>
		AdjustLessonType,
		/// <summary>
		/// 年级编码
		/// </summary>
		GradeID,
		/// <summary>
		/// 课程编组编码
		/// </summary>
		CurriculumCode,
		/// <summary>
		/// 审批状态
		/// </summary>
		AdjustLessonStatus,
		/// <summary>
		/// 调课原因
		/// </summary>
		AdjustReason,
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
