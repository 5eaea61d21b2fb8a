namespace Galnolor.EpsInterface.ContestVote
{
   /// <summary>
   /// Selector for vote columns. Implicit values run from 0 in declaration order, so insertions
   /// renumber the members that follow.
   /// </summary>
   public enum BrContestVoteField
    {
		/// <summary>
		/// 投票编码
		/// </summary>
		VoteCode,
		/// <summary>
		/// 活动编码
		/// </summary>
		ActivityCode,
		/// <summary>
		/// 赛组编码
		/// </summary>
		GroupCode,
		/// <summary>
		/// 作品编码
		/// </summary>
		WorksCode,
		/// <summary>
		/// 参赛等级
		/// </summary>
		LevelSteps,
		/// <summary>
		/// 投票人员
		/// </summary>
		VoteMan,
		/// <summary>
		/// 投票时间
		/// </summary>
		VoteTime,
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
