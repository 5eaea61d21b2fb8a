namespace Galnolor.SoAuthenticService
{
	/// <summary>
	/// 概述：身份验证结果（TSoAuthenticService.AttestUser）。
	/// </summary>
	public enum SoAuthAttestResult
	{
		/// <summary>
		/// First and Follow are both successes; Redirect means verification continues elsewhere.
		/// </summary>
		First = 0, //成功，第一次验证通过
		Follow = 1, //成功，以往验证通过
		Redirect = 2, //跳转到授权虚拟路径上进行验证
		Failure = 3 //验证失败
	}
}
