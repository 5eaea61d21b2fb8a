namespace Galnolor.EpsInterface.ContestSignUpCondition
{
   /// <summary>
   /// Selector for sign-up condition columns. It has the same members and order as
   /// BrContestSignUpCondField, so a change here leaves the two enums out of step.
   /// </summary>
   public enum BrContestSignUpConditionField
    {
		/// <summary>
		/// 项目编码
		/// </summary>
		ConditionCode,
		/// <summary>
		/// 赛组编号
		/// </summary>
		GroupCode,
		/// <summary>
		/// 是否全年级
		/// </summary>
		IsAll,
		/// <summary>
		/// 项目说明
		/// </summary>
		ConditionDescription,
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
