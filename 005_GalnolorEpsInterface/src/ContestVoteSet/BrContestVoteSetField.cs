namespace Galnolor.EpsInterface.ContestVoteSet
{
   /// <summary>
   /// Selector for vote setting columns. Members are numbered implicitly from 0 in declaration
   /// order, so QualifyNumber and VoteNumber move if anything is inserted before them.
   /// </summary>
   public enum BrContestVoteSetField
    {
		/// <summary>
		/// 设置编码
		/// </summary>
		SetCode,
		/// <summary>
		/// 活动编码
		/// </summary>
		ActivityCode,
		/// <summary>
		/// 赛组编码
		/// </summary>
		GroupCode,
		/// <summary>
		/// 等级编码
		/// </summary>
		LevelCode,
		/// <summary>
		/// 参与对象（CodeRecommendType保存时用把click改为string实现编码保存）
		/// </summary>
		ParticipateObject,
		/// <summary>
		/// 合格数量
		/// </summary>
		QualifyNumber,
		/// <summary>
		/// 投票数量
		/// </summary>
		VoteNumber,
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
