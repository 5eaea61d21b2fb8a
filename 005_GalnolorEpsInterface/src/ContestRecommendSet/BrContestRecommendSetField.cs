namespace Galnolor.EpsInterface.ContestRecommendSet
{
   /// <summary>
   /// Selector for recommendation setting columns. Implicit values start at 0 in declaration order,
   /// so reordering members changes their numbers.
   /// </summary>
   public enum BrContestRecommendSetField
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
		/// 赛组编号
		/// </summary>
		GroupCode,
		/// <summary>
		/// 等级编码
		/// </summary>
		LevelCode,
		/// <summary>
		/// 推荐人员（CodeRecommendType从小到大）
		/// </summary>
		RecommendMan,
		/// <summary>
		/// 推荐数量
		/// </summary>
		RecommendNumber,
		/// <summary>
		/// 是否全校推荐
		/// </summary>
		IsAll,
		/// <summary>
		/// 推荐说明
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
