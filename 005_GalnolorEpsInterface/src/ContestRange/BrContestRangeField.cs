namespace Galnolor.EpsInterface.ContestRange
{
   /// <summary>
   /// Selector for contest range columns. Members take implicit values from 0 in declaration order,
   /// so inserting or reordering a member shifts the numeric value of every member after it.
   /// </summary>
   public enum BrContestRangeField
    {
		/// <summary>
		/// 分赛区编号
		/// </summary>
		RangeCode,
		/// <summary>
		/// 关联类型（字典WlRelation,0活动1教育局RangeType）
		/// </summary>
		LinkType,
		/// <summary>
		/// 系统编码
		/// </summary>
		LinkCode,
		/// <summary>
		/// 科目（字典BrSubject）
		/// </summary>
		SubjectCode,
		/// <summary>
		///学期（字典BrTerm）
		/// </summary>
		TermCode,
		/// <summary>
		/// 年级（字典BrGrade）
		/// </summary>
		GradeCode,
		/// <summary>
		/// 所属学校
		/// </summary>
		SchoolCode,
		/// <summary>
		/// 管理等级（RangeStages）
		/// </summary>
		ManagementLevel,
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
