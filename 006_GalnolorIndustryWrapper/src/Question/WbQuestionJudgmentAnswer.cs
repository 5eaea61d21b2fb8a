namespace Galnolor.IndustryWrapper.Question
{
	/// <summary>
	///<para>功能：判断题答案数据结构</para>
	///<para>版本：1.0</para>
	///<para>日期：2008-04-16</para>
	/// </summary>
	public class WbQuestionJudgmentAnswer
	{

		#region 常量
		// 正确 
		public const string CORRECT = "Y";
		// 错误 
		public const string ERROR = "N";
		#endregion

		#region 构造与析构
		/// <summary>
		/// 构造函数
		/// </summary>
		public WbQuestionJudgmentAnswer()
		{
		}
		#endregion 构造与析构

	}
}
