namespace Galnolor.EpsBasic.Common
{
	/// <summary>
	/// 共用用户类型
	/// </summary>
	public class EpsUserType
	{
		/// <summary>
		///教职员
		/// </summary>
		public const string TEACHSTAFF = "T";

		/// <summary>
		/// 学生
		/// </summary>
		public const string STUDENT = "S";

		/// <summary>
		/// 监护人
		/// </summary>
		public const string PATRIARCH = "P";

		/// <summary>
		/// 职工
		/// </summary>
		public const string COMMUNITY = "C";

		/// <summary>
		///私立幼儿园用户
		/// </summary>
		public const string PRIVATEKINDERGARTEN = "K";
	}
}
