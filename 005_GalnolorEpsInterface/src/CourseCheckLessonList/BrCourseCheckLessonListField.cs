namespace Galnolor.EpsInterface.CourseCheckLessonList
{
   /// <summary>
   /// Selector for inspection detail columns. CheckLessonCode links each row to an inspection
   /// record. Implicit values count from 0 in declaration order, so reordering members changes the
   /// numbers of those after the change.
   /// </summary>
   public enum BrCourseCheckLessonListField
    {
		/// <summary>
		/// 明细编码
		/// </summary>
		ListCode,
		/// <summary>
		/// 教研编码
		/// </summary>
		CheckLessonCode,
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
		/// 检查性质
		/// </summary>
		CheckProperty,
		/// <summary>
		/// 是否整改
		/// </summary>
		IsTreat,
		/// <summary>
		/// 整改方式
		/// </summary>
		TreatType,
		/// <summary>
		/// 关联编码
		/// </summary>
		RelationCode,
		/// <summary>
		/// 检查原因
		/// </summary>
		CheckReason,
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
