namespace Galnolor.EpsBasic
{
	/// <summary>
	/// 网址参数
	/// </summary>
	public class TEpsUrlParameter
	{
		#region 参数Parameters

		/// <summary>
		/// 随机密钥
		/// </summary>
		public const string RANDOMKEY = "alrk";

		/// <summary>
		/// 返回地址
		/// </summary>
		public const string RETURNURL = "alru";

		/// <summary>
		/// 权限名称
		/// </summary>
		public const string AUTHORITY = "alra";

		/// <summary>
		/// 用户令牌
		/// </summary>
		public const string USERTOKEN = "alrt";

		/// <summary>
		/// 用户编码
		/// </summary>
		public const string USERCODE = "alrc";

		/// <summary>
		/// 消息类型
		/// </summary>
		public const string MSGTYPE = "alrm";

		/// <summary>
		/// 消息链接
		/// </summary>
		public const string MSGLINK = "alrn";

		/// <summary>
		/// 文件编码
		/// </summary>
		public const string FILEMARK = "alrf";

		#endregion

	}

}
