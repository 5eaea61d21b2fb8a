using Galnolor.CoBusiness;
using Galnolor.EpsBasic.Config;
using Galnolor.SoFileService;
using Galnolor.SoAuthenticService;

namespace Galnolor.EpsBasic
{
	/// <summary>
	/// 帮助器
	/// </summary>
	public class TEpsHelper
	{
		#region 构建文件URL地址

		/// <summary>
		/// 构建文件URL地址
		/// </summary>
		/// <param name="station">服务站点</param>
		/// <param name="strVirtualUrl">虚拟资料库地址</param>
		/// <param name="strUserToken">用户私钥</param>
		/// <param name="strDataKey">资料关键字</param>
		/// <param name="strFileId">文件标识</param>
		/// <returns>文件地址</returns>
		public static string BuildFileUrl(TEpsServiceStation station, string strVirtualUrl, string strUserToken, string strDataKey, string strFileId)
		{
			// Only the station's Url is used; the other settings of the station play no part in
			// the link.
			return TSoFileHelper.BuildFileUrl(station.Url, strVirtualUrl, strUserToken, strDataKey, strFileId);
		}

		#endregion

		#region 指引权威
		
		/// <summary>
		/// 执行用户身份校验
		/// </summary>
		/// <param name="station">授权站点</param>
		/// <param name="strVirtualUrl">虚拟资料库地址</param>
		/// <param name="strReturnUrl">返回地址</param>
		/// <param name="strRandomKey">随机密钥</param>
		public static void RedirectAuthentication(TEpsServiceStation station, string strVirtualUrl, string strReturnUrl, string strRandomKey)
		{
			// Passes the station's Url on to the authentication service along with the return
			// address and random key.
			TSoAuthenticService.RedirectAuthentication(station.Url, strVirtualUrl, strReturnUrl, strRandomKey);
		}

		#region 授权结果

		/// <summary>
		/// 授权结果
		/// </summary>
		public enum PrimeResult : int
		{
			/// <summary>
			/// 网址
			/// </summary>
			Url = 0,

			/// <summary>
			/// 身份
			/// </summary>
			Identity = 1,

			/// <summary>
			/// 无效
			/// </summary>
			Invalid = 2
		}

		#endregion

		/// <summary>
		/// 授权
		/// </summary>
		/// <param name="identity">用户身份</param>
		/// <param name="authority">用户权限</param>
		/// <returns>授权结果</returns>
		public static TEpsHelper.PrimeResult PrimeAuthority(TBoUserIdentity identity, TBoAuthority authority)
		{
			// Maps the service result onto this class's own enum so callers need not reference the
			// service types. Any value other than Identity or Url, including ones added later,
			// becomes Invalid.
			switch (TSoAuthenticService.PrimeAuthority(identity, authority))
			{
				case SoAuthPrimeResult.Identity: { return TEpsHelper.PrimeResult.Identity; }
				case SoAuthPrimeResult.Url: { return TEpsHelper.PrimeResult.Url; }
			}

			return TEpsHelper.PrimeResult.Invalid;
		}

		#region 权威校验结果

		/// <summary>
		/// 权威校验结果
		/// </summary>
		public enum VerifyResult : int 
		{
			/// <summary>
			/// 通过
			/// </summary>
			First = 0,

			/// <summary>
			/// 集中
			/// </summary>
			Follow = 1,

			/// <summary>
			/// 不通过
			/// </summary>
			Impassable = 2
		};

		#endregion
		
		/// <summary>
		/// 权威校验
		/// </summary>
		/// <param name="sgc">服务站点组配置</param>
		/// <param name="authority">用户权限</param>
		/// <param name="identity">用户身份</param>
		/// <returns>校验结果</returns>
		public static TEpsHelper.VerifyResult VerifyAuthority(TEpsServiceGroupConfig sgc, TBoAuthority authority, TBoUserIdentity identity)
		{
			// Verification goes to the authentication center's WebServiceUrl, while the redirect
			// methods use its Url, so both settings must be filled in.
			switch (TSoAuthenticService.VerifyAuthority(sgc.Authentication.WebServiceUrl, authority, identity))
			{
				case SoAuthVerifyResult.First: { return TEpsHelper.VerifyResult.First; }
				case SoAuthVerifyResult.Follow: { return TEpsHelper.VerifyResult.Follow; }
			}

			// Any result other than First or Follow is reported as Impassable.
			return TEpsHelper.VerifyResult.Impassable;
		}

		/// <summary>
		/// 权威指引
		/// </summary>
		/// <param name="sgc">服务站点组配置</param>
		/// <param name="strVirtualUrl">虚拟资料库地址</param>
		/// <param name="strReturnUrl">返回地址</param>
		/// <param name="identity">用户身份</param>
		/// <returns>指引结果</returns>
		public static bool RedirectAuthority(TEpsServiceGroupConfig sgc, string strVirtualUrl, string strReturnUrl, TBoUserIdentity identity)
		{
			// Uses the authentication center's browser Url, not its web service address.
			return TSoAuthenticService.RedirectAuthority(sgc.Authentication.Url, strVirtualUrl, strReturnUrl, identity);
		}

		#endregion

		#region 用户认证

		#region 用户认证结果

		/// <summary>
		/// 用户认证结果
		/// </summary>
		public enum AttestResult : int
		{
			/// <summary>
			/// 通过
			/// </summary>
			First = 0,

			/// <summary>
			/// 集中认证
			/// </summary>
			Follow = 1,

			/// <summary>
			/// 重定向
			/// </summary>
			Redirect = 2,

			/// <summary>
			/// 失败
			/// </summary>
			Failure = 3
		}

		#endregion

		/// <summary>
		/// 用户认证
		/// </summary>
		/// <param name="sgc">服务站点组配置</param>
		/// <param name="strVirtualUrl">虚拟资料库地址</param>
		/// <param name="strReturnUrl">返回地址</param>
		/// <param name="identity">用户身份</param>
		/// <returns>认证结果</returns>
		public static TEpsHelper.AttestResult AttestUser(TEpsServiceGroupConfig sgc, string strVirtualUrl, string strReturnUrl, TBoUserIdentity identity)
		{
			// Needs both the authentication center's Url and its WebServiceUrl. Any result that is
			// not First, Follow or Redirect falls through to Failure.
			switch (TSoAuthenticService.AttestUser(sgc.Authentication.Url, sgc.Authentication.WebServiceUrl, strVirtualUrl, strReturnUrl, identity))
			{
				case SoAuthAttestResult.First: { return TEpsHelper.AttestResult.First; }
				case SoAuthAttestResult.Follow: { return TEpsHelper.AttestResult.Follow; }
				case SoAuthAttestResult.Redirect: { return TEpsHelper.AttestResult.Redirect; }
			}

			return TEpsHelper.AttestResult.Failure;
		}

		#endregion

	}

}
