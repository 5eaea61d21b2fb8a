namespace Galnolor.EpsInterface.ContestSignUp
{
   /// <summary>
   /// Selector for sign-up columns. Members are numbered implicitly from 0 in declaration order.
   /// Reordering UnitType and UserType, or inserting before them, changes the numbers of every
   /// later member.
   /// </summary>
   public enum BrContestSignUpField
    {
		/// <summary>
		/// 报名编码
		/// </summary>
		SignUpCode,
		/// <summary>
		/// 活动编码
		/// </summary>
		ActivityCode,
		/// <summary>
		/// 组织类型（CodeOrganizationType用户类型）
		/// </summary>
		UnitType,
		/// <summary>
		/// 组织编码
		/// </summary>
		UnitCode,
		/// <summary>
		/// 用户类型 (CodeUserType )
		/// </summary>
		UserType,
		/// <summary>
		/// 参赛人员
		/// </summary>
		ContestMan,
		/// <summary>
		/// 报名状态
		/// </summary>
		SignUpStatus,
		/// <summary>
		/// 赛组编号
		/// </summary>
		GroupCode,
		/// <summary>
		/// 报名说明
		/// </summary>
		SignUpDiscriere,
		/// <summary>
		/// 报名参赛说明
		/// </summary>
		CompetitionDiscriere,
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
