namespace Galnolor.EpsInterface.ContestWorks
{
   /// <summary>
   /// Selector for contest entry columns. Members are numbered implicitly from 0 in declaration
   /// order. GradeID, SubjectCode and SchoolStage come before ActivityCode, so their numbers are 1
   /// to 3 and inserting ahead of them shifts the rest.
   /// </summary>
   public enum BrContestWorksField
    {
		/// <summary>
		/// 作品编码
		/// </summary>
		WorksCode,
		/// <summary>
		/// 年级
		/// </summary>
		GradeID,
		/// <summary>
		/// 科目编码
		/// </summary>
		SubjectCode,
		/// <summary>
		/// 学段
		/// </summary>
		SchoolStage,
		/// <summary>
		/// 活动编码
		/// </summary>
		ActivityCode,
		/// <summary>
		/// 赛组编码
		/// </summary>
		GroupCode,
		/// <summary>
		/// 组织类型
		/// </summary>
		UnitType,
		/// <summary>
		/// 组织编码
		/// </summary>
		UnitCode,
		/// <summary>
		/// 参赛人员
		/// </summary>
		ContestMan,
		/// <summary>
		/// 参赛状态
		/// </summary>
		WorksStatus,
		/// <summary>
		/// 作品名称
		/// </summary>
		WorksName,
		/// <summary>
		/// 作品简介
		/// </summary>
		WorksDiscriere,
		/// <summary>
		/// 资源编号
		/// </summary>
		ResourceCode,
		/// <summary>
		/// 所属赛级
		/// </summary>
		LevelSteps,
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
