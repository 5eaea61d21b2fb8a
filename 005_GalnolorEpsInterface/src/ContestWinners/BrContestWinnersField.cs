namespace Galnolor.EpsInterface.ContestWinners
{
   /// <summary>
   /// Selector for winner columns. Values are implicit from 0 in declaration order, so reordering
   /// AwardsCode and AwardsType swaps their numbers.
   /// </summary>
   public enum BrContestWinnersField
    {
		/// <summary>
		/// 获奖编码
		/// </summary>
		WinnersCode,
		/// <summary>
		/// 活动编码
		/// </summary>
		ActivityCode,
		/// <summary>
		/// 赛组编码
		/// </summary>
		GroupCode,
		/// <summary>
		/// 奖项编码
		/// </summary>
		AwardsCode,
		/// <summary>
		/// 奖项类型
		/// </summary>
		AwardsType,
		/// <summary>
		/// 获奖对象编码
		/// </summary>
		WinnersObjectCode,
		/// <summary>
		/// 获奖描述
		/// </summary>
		WinnersDsdiscriere,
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
