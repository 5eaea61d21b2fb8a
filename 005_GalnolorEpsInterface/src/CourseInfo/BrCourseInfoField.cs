namespace Galnolor.EpsInterface.CourseInfo
{
   /// <summary>
   /// Selector for course columns. IsDelete is declared before IsFail here, whereas in
   /// BrCountryField it comes last. Members of the same name therefore have different implicit
   /// numbers in different enums, and numbers must not be shared across them.
   /// </summary>
   public enum BrCourseInfoField
    {
		/// <summary>
		/// 科目编码
		/// </summary>
		CourseCode,
		/// <summary>
		/// 科目名称
		/// </summary>
		CourseName,
		/// <summary>
		/// 科目简称
		/// </summary>
		CourseShortName,
		/// <summary>
		/// 英文名称
		/// </summary>
		EnglishName,
		/// <summary>
		/// 师资类型（CodeFaculty）
		/// </summary>
		TeacherType,
		/// <summary>
		/// 本年计划课时
		/// </summary>
		StudyTime,
		/// <summary>
		/// 学年计划课时
		/// </summary>
		TotalStudyTime,
		/// <summary>
		/// 周计划课时
		/// </summary>
		WeekStudyTime,
		/// <summary>
		/// 自修时列
		/// </summary>
		SelfStudyTime,
		/// <summary>
		/// 是否选修
		/// </summary>
		IsOptional,
		/// <summary>
		/// 科目编码
		/// </summary>
		SubjectId,
		/// <summary>
		/// 学期编码
		/// </summary>
		TermCode,
		/// <summary>
		/// 年级编码
		/// </summary>
		GradeId,
		/// <summary>
		/// 所属学期
		/// </summary>
		Semester,
		/// <summary>
		/// 是否删除
		/// </summary>
		IsDelete,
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
