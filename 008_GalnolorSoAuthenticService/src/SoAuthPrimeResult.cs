namespace Galnolor.SoAuthenticService
{
	/// <summary>
	/// 概述：授权初验证结果（TSoAuthenticService.PrimeAuthority）。
	/// </summary>
	public enum SoAuthPrimeResult
	{
		/// <summary>
		/// Url and Identity both accept the authority and differ only in where it came from.
		/// </summary>
		Url = 0, //授权来自URL参数
		Identity = 1, //授权来自已有身份
		Invalid = 2 //授权非法
	}
}
