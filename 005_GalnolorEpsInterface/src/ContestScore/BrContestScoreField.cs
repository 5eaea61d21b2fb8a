namespace Galnolor.EpsInterface.ContestScore
{
   /// <summary>
   /// Selector for expert score columns. Values are implicit from 0 in declaration order, so moving
   /// a member renumbers those after it.
   /// </summary>
   public enum BrContestScoreField
    {
		/// <summary>
		/// 专家编码
		/// </summary>
		ExpertsCode,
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
		/// 所属赛级
		/// </summary>
		LevelSteps,
		/// <summary>
		/// 评分人员
		/// </summary>
		ExpertsMan,
		/// <summary>
		/// 作品得分
		/// </summary>
		WorkScore,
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
