namespace Galnolor.SoAuthenticService
{
	/// <summary>
	/// 概述：授权复验证结果（TSoAuthenticService.VerifyAuthority）。
	/// </summary>
	public enum SoAuthVerifyResult
	{
		/// <summary>
		/// First and Follow have the same numbers, 0 and 1, as in SoAuthAttestResult.
		/// </summary>
		First = 0, //第一次验证通过
		Follow = 1, //以往验证通过
		Impassable = 2 //授权不合法
	}
}
