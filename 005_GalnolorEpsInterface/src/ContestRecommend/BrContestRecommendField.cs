namespace Galnolor.EpsInterface.ContestRecommend
{
   /// <summary>
   /// Selector for contest recommendation columns. Values are implicit, counting from 0 in
   /// declaration order, so adding a member anywhere but the end renumbers the members that follow
   /// it.
   /// </summary>
   public enum BrContestRecommendField
    {
		/// <summary>
		/// 推荐编码
		/// </summary>
		RecommendCode,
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
		/// 等级编码
		/// </summary>
		LevelSteps,
		/// <summary>
		/// 人员
		/// </summary>
		RecommendMan,
		/// <summary>
		/// 时间
		/// </summary>
		RecommendTime,
		/// <summary>
		/// 推荐状态（CodeRecommendStatus）
		/// </summary>
		RecommendStatus,
		/// <summary>
		/// 备注
		/// </summary>
		RecommendDiscriere,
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
