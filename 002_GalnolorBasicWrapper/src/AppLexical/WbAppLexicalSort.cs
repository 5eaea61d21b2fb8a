namespace Galnolor.BasicWrapper.AppLexical
{
	/// <summary>
	/// 词库
	/// </summary>
	public class WbAppLexicalSort
	{
		/// <summary>
		/// 默认未知
		/// </summary>
		public const string UNKNOWN = "";

		/// <summary>
		/// 公共类
		/// </summary>
		public const string BASIC = "BASIC";
	}
}
