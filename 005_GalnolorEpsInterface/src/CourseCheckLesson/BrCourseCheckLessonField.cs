namespace Galnolor.EpsInterface.CourseCheckLesson
{
   /// <summary>
   /// Selector for lesson inspection columns. Per its comment, ExecutorCode holds several member
   /// codes joined in a #-prefixed form such as #1#2#3, so one column carries a list. Values are
   /// implicit from 0.
   /// </summary>
   public enum BrCourseCheckLessonField
    {
		/// <summary>
		/// 训练编码
		/// </summary>
		CheckLessonCode,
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
		/// 开始日期
		/// </summary>
		StartDate,
		/// <summary>
		/// 结束日期
		/// </summary>
		EndDate,
		/// <summary>
		/// 主题
		/// </summary>
		Topic,
		/// <summary>
		/// 组长编码
		/// </summary>
		LeaderCode,
		/// <summary>
		/// 执行人编码（存储成员编码用”#1#2#3“格式拼接）
		/// </summary>
		ExecutorCode,
		/// <summary>
		/// 简要说明
		/// </summary>
		CheckExplain,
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
