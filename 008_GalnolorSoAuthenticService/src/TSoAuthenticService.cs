using System;
using Galnolor.Kernel.Data;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForNetwork;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoBusiness;
using System.Web;

namespace Galnolor.SoAuthenticService
{
	/// <summary>
	/// 概述：认证服务。
	/// 备注：TSoAuthenticService是认证服务的接口封装类，使用此类可以方便的登录/注销/验证/修改/添加/删除服务端上的用户认证数据。
	/// </summary>
	public class TSoAuthenticService : TBoHsExchange
	{
		#region 静态

		#region 常量

		/// <summary>
		/// This path and the class name go to the base constructor. The static methods take a full
		/// service URL and use only the class name.
		/// </summary>
		private const string WSD_VIRTUALURL = "/HttpService/Authentication.aspx"; //WebService虚拟路径名
		private const string WSD_CLASSNAME = "Authentication"; //WebService类名名

		#endregion

		/// <summary>
		/// 登录。
		/// </summary>
		/// <param name="strWebServiceUrl">WebService的URL</param>
		/// <param name="strLoginType">登录类型</param>
		/// <param name="strLoginCode">登录代码</param>
		/// <param name="strUserPass">用户密码</param>
		/// <returns>用户令牌</returns>
		public static string UserLogin( string strWebServiceUrl, string strLoginType, 
										string strLoginCode, string strUserPass )
		{
			// The static form needs the full service URL from the caller. A null result from the
			// service is returned as null.
			return (string)TBoHttpService.CallMethod( strWebServiceUrl, WSD_CLASSNAME, "UserLogin", 
													  new object [] { strLoginType, strLoginCode, strUserPass } );
		}

		/// <summary>
		/// 令牌验证。
		/// </summary>
		/// <param name="strWebServiceUrl">WebService的URL</param>
		/// <param name="strUserToken">用户令牌</param>
		/// <returns>验证是否成功</returns>
		public static bool VerifyToken( string strWebServiceUrl, string strUserToken )
		{
			// Unboxing to bool means a null service result throws NullReferenceException, not
			// false.
			return (bool)TBoHttpService.CallMethod( strWebServiceUrl, WSD_CLASSNAME, "VerifyToken", 
													new object [] { strUserToken } );
		}

		/// <summary>
		/// 读取身份。
		/// </summary>
		/// <param name="strWebServiceUrl">WebService的URL</param>
		/// <param name="strUserToken">用户令牌</param>
		/// <returns>读取用户的身份</returns>
		public static TSoAuthUserIdentity GetUserIdentity( string strWebServiceUrl, string strUserToken )
		{
			string	strJson = (string)TBoHttpService.CallMethod( strWebServiceUrl, WSD_CLASSNAME, "GetUserIdentity",
															     new object [] { strUserToken } );
			// A null reply means the token has no identity; only a non-null string is parsed.
			return strJson != null ? TSoAuthUserIdentity.JsonParse( strJson ) : null;
		}

		/// <summary>
		/// 注销令牌。
		/// 备注：前提条件是已经知道WebService的URL。
		/// </summary>
		/// <param name="strWebServiceUrl">WebService的URL</param>
		/// <param name="strUserToken">用户令牌</param>
		/// <returns>是否成功</returns>
		public bool LogoutToken( string strWebServiceUrl, string strUserToken )
		{
			// The one-argument overload calls this with HttpServiceUrl.
			return (bool)TBoHttpService.CallMethod( strWebServiceUrl, WSD_CLASSNAME, "LogoutToken", 
													new object [] { strUserToken } );
		}

		/// <summary>
		/// 重定向认证。
		/// 备注：前提条件是已经知道WebService的URL。
		/// </summary>
		/// <param name="strWebRootUrl">WebApp虚拟跟路径URL</param>
		/// <param name="strVirtualUrl">认证虚拟路径</param>
		/// <param name="strReturnUrl">返回跳转目标页</param>
		/// <param name="strRandomKey">随机密钥（8位）</param>
		public static void RedirectAuthentication( string strWebRootUrl, string strVirtualUrl, string strReturnUrl, string strRandomKey )
		{
			// Only the key and the return URL are encoded. The root and virtual path are joined
			// raw before "?", so together they must form a path with no query string. Example:
			// "/app" + "/Auth.aspx" gives "/app/Auth.aspx?alrk=<key>&alru=<encoded return>".
			string	strAlraUri = strWebRootUrl + strVirtualUrl + "?" 
					+ TSoAuthUrlParam.RANDOMKEY + "=" + HttpContext.Current.Server.UrlEncode( strRandomKey ) + "&" 
					+ TSoAuthUrlParam.RETURNURL + "=" + HttpContext.Current.Server.UrlEncode( strReturnUrl );
			// Passing true ends the current response once the redirect is set.
			HttpContext.Current.Response.Redirect( strAlraUri, true );
		}

		/// <summary>
		/// 重定向授权。
		/// 备注：前提条件是已经知道WebService的URL。
		/// </summary>
		/// <param name="strWebRootUrl">WebApp虚拟跟路径URL</param>
		/// <param name="strVirtualUrl">授权虚拟路径</param>
		/// <param name="strReturnUrl">返回跳转目标页</param>
		/// <param name="identity">用户身份</param>
		/// <returns>是否成功</returns>
		public static bool RedirectAuthority( string strWebRootUrl, string strVirtualUrl, string strReturnUrl, TBoUserIdentity identity )
		{
			// This stays null when the identity already holds a token. In that case no redirect
			// happens and the method returns false.
			string	strRandomKey = null;

			//加锁
			identity.Lock();

			// A fresh key is made only when there is no token yet. It is stored on the identity
			// under the lock so that PrimeAuthority can later use it to read the returned
			// authority parameter.
			if ( identity.UserToken.Length == 0 ) //判断令牌
			{
				strRandomKey = TBoHelper.RandomKey8; //获取随机密钥
				identity.RandomKey = strRandomKey; //缓存字段
			}

			//解锁
			identity.Unlock();

			//判断随机密钥
			if ( strRandomKey == null ) //判断随机密钥
			{
				return false;
			}

			//重定向授权
			RedirectAuthentication( strWebRootUrl, strVirtualUrl, strReturnUrl, identity.RandomKey );
			return true;
		}

		/// <summary>
		/// 初次验证授权。
		/// </summary>
		/// <param name="identity">用户身份</param>
		/// <param name="authority">用户授权</param>
		/// <returns>授权初验证结果</returns>
		public static SoAuthPrimeResult PrimeAuthority( TBoUserIdentity identity, TBoAuthority authority )
		{
			//加锁
			identity.Lock();

			// The authority is first seeded from the cached identity, so an Identity result still
			// carries the current token and code into VerifyAuthority.
			authority.UserToken = identity.UserToken; //储存令牌
			authority.UserCode = identity.UserCode; //储存代码

			string	strRandomKey = identity.RandomKey; //缓存字段

			//解锁
			identity.Unlock();

			//判断缓存字段
			if ( strRandomKey.Length == 0 ) //判断缓存字段
			{
				// An empty key means no redirect is pending, so the session identity is used as it
				// is.
				return SoAuthPrimeResult.Identity;
			}

			//获取授权URI
			string	strParam = HttpContext.Current.Request[TSoAuthUrlParam.AUTHORITY]; //授权URI
			// When the request has no authority parameter, the identity is used. A parameter that
			// is present but empty is Invalid.
			if ( strParam == null ) { //判断授权URI是否为空
				return SoAuthPrimeResult.Identity;
			}
			if ( strRandomKey.Length == 0 || strParam.Length == 0 )
			{
				return SoAuthPrimeResult.Invalid; //遇到非法
			}

			//解析授权
			TBoAuthority	tempAuthority = TBoHelper.TearAuthorityUrlParameter( strRandomKey, strParam );
			if ( tempAuthority == null || tempAuthority.UserToken.Length == 0 || tempAuthority.UserCode.Length == 0 )
			{
				return SoAuthPrimeResult.Invalid; //遇到非法
			}

			//设置授权
			authority.UserToken = tempAuthority.UserToken;
			authority.UserCode = tempAuthority.UserCode;
			return SoAuthPrimeResult.Url;
		}

		/// <summary>
		/// 复验证授权。
		/// 备注：前提条件是已经知道WebService的URL。
		/// </summary>
		/// <param name="strWebServiceUrl">WebService的URL</param>
		/// <param name="authority">用户授权</param>
		/// <param name="identity">用户身份</param>
		/// <returns>授权复验证结果</returns>
		public static SoAuthVerifyResult VerifyAuthority( string strWebServiceUrl, TBoAuthority authority, TBoUserIdentity identity )
		{
			//加锁
			identity.Lock();

			//空检测
			if ( authority.UserToken.Length == 0 ) //判断授权令牌
			{
				// With no token, the identity is cleared so that stale user data is not reused.
				// The lock is released on every exit path.
				identity.Clear(); //清空
				identity.Unlock();
				return SoAuthVerifyResult.Impassable; //授权不合法
			}

			//验证授权
			TSoAuthUserIdentity	tempIdentity = null;
			// The remote call runs while the identity is locked. On failure the lock is released
			// before rethrowing, or the identity would stay locked.
			try {
				tempIdentity = GetUserIdentity( strWebServiceUrl, authority.UserToken );
			}
			catch ( Exception e ) {
				identity.Unlock(); //无法连接或超时
				throw e;
			}
			if ( tempIdentity == null ) //判断身份
			{
				// The service knows no identity for this token, so the cached one is dropped.
				identity.Clear(); //清空
				identity.Unlock();
				return SoAuthVerifyResult.Impassable; //授权不合法
			}

			//比较身份
			SoAuthVerifyResult result = SoAuthVerifyResult.Follow;
			if ( identity.UserToken != authority.UserToken ) //保存身份串
			{
				identity.DataKey = tempIdentity.DataKey;
				identity.UserType = tempIdentity.UserType;
				identity.UserCode = tempIdentity.UserCode;
				identity.UserToken = authority.UserToken;
				// Blanking the key makes the next PrimeAuthority return Identity instead of
				// reading the URL parameter again.
				identity.RandomKey = "";
				result = SoAuthVerifyResult.First;
			}

			//解锁
			identity.Unlock();
			return result;
		}

		/// <summary>
		/// 身份验证。
		/// 备注：前提条件是已经知道WebApp虚拟跟路径URL和WebService的URL。
		/// </summary>
		/// <param name="strWebRootUrl">WebApp虚拟跟路径URL</param>
		/// <param name="strWebServiceUrl">WebService的URL</param>
		/// <param name="strVirtualUrl">授权虚拟路径</param>
		/// <param name="strReturnUrl">返回跳转目标页</param>
		/// <param name="identity">用户身份</param>
		/// <returns>验证结果</returns>
		public static SoAuthAttestResult AttestUser( string strWebRootUrl, string strWebServiceUrl, string strVirtualUrl, 
													 string strReturnUrl, TBoUserIdentity identity )
		{
			//授权初验证
			TBoAuthority	authority = new TBoAuthority();
			SoAuthPrimeResult	nPrimeResult = PrimeAuthority( identity, authority );
			// An invalid URL authority fails at once, without a service call.
			if ( nPrimeResult == SoAuthPrimeResult.Invalid ) //授权非法
			{
				return SoAuthAttestResult.Failure; //验证失败
			}

			//授权复验证
			SoAuthVerifyResult	nVerifyResult = VerifyAuthority( strWebServiceUrl, authority, identity );
			// Only First and Follow succeed; Impassable falls through to the checks below.
			switch ( nVerifyResult ) {
			case SoAuthVerifyResult.First: return SoAuthAttestResult.First; //成功，第一次验证通过
			case SoAuthVerifyResult.Follow: return SoAuthAttestResult.Follow; //成功，以往验证通过
			}

			//判断初验证
			if ( nPrimeResult == SoAuthPrimeResult.Url ) //授权为URI
			{
				// A token that came from the URL and was just rejected does not start another
				// redirect round.
				return SoAuthAttestResult.Failure; //验证失败
			}

			//重定向授权
			RedirectAuthority( strWebRootUrl, strVirtualUrl, strReturnUrl, identity );
			return SoAuthAttestResult.Redirect; //跳转到授权虚拟路径上进行验证
		}

		#endregion

		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="scheme">协议类型</param>
		/// <param name="strAddress">地址</param>
		public TSoAuthenticService( BoHsScheme scheme, string strAddress )
		  : base( scheme, strAddress, WSD_VIRTUALURL, WSD_CLASSNAME )
		{
		}

		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="strAddress">地址</param>
		public TSoAuthenticService( string strAddress )
		  : base( BoHsScheme.Http, strAddress, WSD_VIRTUALURL, WSD_CLASSNAME )
		{
		}

		/// <summary>
		/// 登录。
		/// </summary>
		/// <param name="strLoginType">登录类型</param>
		/// <param name="strLoginCode">登录代码</param>
		/// <param name="strUserPass">用户密码</param>
		/// <returns>用户令牌</returns>
		public string UserLogin( string strLoginType, string strLoginCode, string strUserPass )
		{
			return (string)TBoHttpService.CallMethod( HttpServiceUrl, WSD_CLASSNAME, "UserLogin", 
													  new object [] { strLoginType, strLoginCode, strUserPass } );
		}

		/// <summary>
		/// 验证。
		/// </summary>
		/// <param name="strUserToken">用户令牌</param>
		/// <returns>验证是否成功</returns>
		public bool VerifyToken( string strUserToken )
		{
			return VerifyToken( HttpServiceUrl, strUserToken );
		}

		/// <summary>
		/// 读取身份。
		/// </summary>
		/// <param name="strUserToken">用户令牌</param>
		/// <returns>读取用户的身份</returns>
		public TSoAuthUserIdentity GetUserIdentity( string strUserToken )
		{
			return GetUserIdentity( HttpServiceUrl, strUserToken );
		}

		/// <summary>
		/// 注销令牌。
		/// </summary>
		/// <param name="strUserToken">用户令牌</param>
		/// <returns>是否成功</returns>
		public bool LogoutToken( string strUserToken )
		{
			return LogoutToken( HttpServiceUrl, strUserToken );
		}

		/// <summary>
		/// 重定向认证。
		/// </summary>
		/// <param name="strVirtualUrl">认证虚拟路径</param>
		/// <param name="strReturnUrl">返回跳转目标页</param>
		/// <param name="strRandomKey">随机密钥（8位）</param>
		public void RedirectAuthentication( string strVirtualUrl, string strReturnUrl, string strRandomKey )
		{
			RedirectAuthentication( WebRootUrl, strVirtualUrl, strReturnUrl, strRandomKey );
		}

		/// <summary>
		/// 重定向授权。
		/// </summary>
		/// <param name="strVirtualUrl">授权虚拟路径</param>
		/// <param name="strReturnUrl">返回跳转目标页</param>
		/// <param name="identity">用户身份</param>
		/// <returns>是否成功</returns>
		public bool RedirectAuthority( string strVirtualUrl, string strReturnUrl, TBoUserIdentity identity )
		{
			return RedirectAuthority( WebRootUrl, strVirtualUrl, strReturnUrl, identity );
		}

		/// <summary>
		/// 复验证授权。
		/// </summary>
		/// <param name="authority">用户授权</param>
		/// <param name="identity">用户身份</param>
		/// <returns>授权复验证结果</returns>
		public SoAuthVerifyResult VerifyAuthority( TBoAuthority authority, TBoUserIdentity identity )
		{
			return VerifyAuthority( HttpServiceUrl, authority, identity );
		}

		/// <summary>
		/// 身份验证。
		/// </summary>
		/// <param name="strVirtualUrl">授权虚拟路径</param>
		/// <param name="strReturnUrl">返回跳转目标页</param>
		/// <param name="identity">用户身份</param>
		/// <returns>验证结果</returns>
		public SoAuthAttestResult AttestUser( string strVirtualUrl, string strReturnUrl, TBoUserIdentity identity )
		{
			return AttestUser( WebRootUrl, HttpServiceUrl, strVirtualUrl, strReturnUrl, identity );
		}

		/// <summary>
		/// 验证UserCode。
		/// </summary>
		/// <param name="strUserCode">用户代码</param>
		/// <returns>是否存在</returns>
		public bool VerifyUserCode( string strUserCode )
		{
			// The unboxing cast means a null service result throws NullReferenceException.
			return (bool)CallMethod( "VerifyUserCode", new object [] { strUserCode } );
		}

		/// <summary>
		/// 读取子系统的用户代码。
		/// </summary>
		/// <param name="strUserCode">用户代码</param>
		/// <param name="strSiteCode">系统代码</param>
		/// <returns>子系统用户代码</returns>
		public string GetSiteUser( string strUserCode, string strSiteCode )
		{
			return (string)CallMethod( "GetSiteUser", new object [] { strUserCode, strSiteCode } );
		}

		/// <summary>
		/// 读取关联用户代码。
		/// </summary>
		/// <param name="strSiteCode">系统代码</param>
		/// <returns>用户代码集</returns>
		private string [] GetRelateUsers( string strSiteCode )
		{
			string	strJson = (string)CallMethod( "GetRelateUsers", new object [] { strSiteCode } );
			// This is private; a null reply gives null rather than an empty array.
			return strJson != null ? TCoJsonHelper.JsonStringToStringArray( strJson, true ) : null;
		}

		/// <summary>
		/// 读取在线用户代码。
		/// </summary>
		/// <param name="bDistinct">排重复</param>
		/// <returns>用户代码集</returns>
		public string [] GetOnlineUsers( bool bDistinct )
		{
			string	strJson = (string)CallMethod( "GetOnlineUsers", new object [] { bDistinct } );
			return TCoJsonHelper.JsonStringToStringArray( strJson, true );
		}

		/// <summary>
		/// 读取在线用户数量。
		/// </summary>
		/// <param name="bDistinct">排重复</param>
		/// <returns>在线用户数量</returns>
		public int GetOnlineUserCount( bool bDistinct )
		{
			// An int is unboxed here too, so a null result throws, not returns 0.
			return (int)CallMethod( "GetOnlineUserCount", new object [] { bDistinct } );
		}

		/// <summary>
		/// 读取关联系统在线用户。
		/// </summary>
		/// <param name="strSiteCode">系统代码</param>
		/// <returns>用户代码集</returns>
		public string [] GetRelateOnlineUsers( string strSiteCode )
		{
			string	strJson = (string)CallMethod( "GetRelateOnlineUsers", new object [] { strSiteCode } );
			return strJson != null ? TCoJsonHelper.JsonStringToStringArray( strJson, true ) : null;
		}

		/// <summary>
		/// 读取关联系统在线用户数量。
		/// </summary>
		/// <param name="strSiteCode">系统代码</param>
		/// <returns>用户代码数量</returns>
		public int GetRelateOnlineUserCount( string strSiteCode )
		{
			return (int)CallMethod( "GetRelateOnlineUserCount", new object [] { strSiteCode } );
		}

		/// <summary>
		/// 读取用户类型。
		/// </summary>
		/// <param name="strUserCode">用户代码</param>
		/// <returns>用户类型</returns>
		public string GetUserType( string strUserCode )
		{
			return (string)CallMethod( "GetUserType", new object [] { strUserCode } );
		}

		/// <summary>
		/// 读取用户类型。
		/// </summary>
		/// <param name="UserCode">用户代码集</param>
		/// <returns>用户类型Json</returns>
		public JsonList GetUserTypes( string [] UserCode )
		{
			// The user codes travel as one JSON array string, not as separate call arguments.
			string	strJsonParam = TCoJsonHelper.JsonStringArrayToString( UserCode, false );
			string	strJson = (string)CallMethod( "GetUserTypes", new object [] { strJsonParam } );
			return JsonResolver.DecodeJsonList( strJson );
		}

		/// <summary>
		/// 新增用户。
		/// </summary>
		/// <param name="userInfo">用户信息</param>
		/// <returns>是否成功</returns>
		public bool AddUser( TSoAuthUserInfo userInfo )
		{
			string	strJsonParam = userInfo.Json();
			return (bool)CallMethod( "AddUser", new object [] { strJsonParam } );
		}

		/// <summary>
		/// 批量新增用户。
		/// </summary>
		/// <param name="userInfos">用户信息队列</param>
		/// <returns>是否成功</returns>
		public bool AddUsers( TSoAuthUserInfos userInfos )
		{
			string	strJsonParam = userInfos.Json();
			return (bool)CallMethod( "AddUsers", new object [] { strJsonParam } );
		}

		/// <summary>
		/// 删除用户。
		/// </summary>
		/// <param name="strUserCode">用户代码</param>
		/// <returns>是否成功</returns>
		public bool DeleteUser( string strUserCode )
		{
			return (bool)CallMethod( "DeleteUser", new object [] { strUserCode } );
		}

		/// <summary>
		/// 批量删除用户。
		/// </summary>
		/// <param name="userCodes">用户代码集</param>
		/// <returns>是否成功</returns>
		public bool DeleteUsers( string [] userCodes )
		{
			string	strJsonParam = TCoJsonHelper.JsonStringArrayToString( userCodes, false );
			return (bool)CallMethod( "DeleteUsers", new object [] { strJsonParam } );
		}

		/// <summary>
		/// 更改用户密码。
		/// </summary>
		/// <param name="strUserCode">用户代码</param>
		/// <param name="strPassword">新密码</param>
		/// <returns>是否成功</returns>
		public bool UpdateUserPassword( string strUserCode, string strPassword )
		{
			return (bool)CallMethod( "UpdateUserPassword", new object [] { strUserCode, strPassword } );
		}

		/// <summary>
		/// 批量更改用户密码。
		/// </summary>
		/// <param name="userCodes">用户代码集</param>
		/// <param name="strPassword">新密码</param>
		/// <returns>是否成功</returns>
		public bool UpdateUserPasswords( string [] userCodes, string strPassword )
		{
			string	strJsonParam = TCoJsonHelper.JsonStringArrayToString( userCodes, false );
			return (bool)CallMethod( "UpdateUserPasswords", new object [] { strJsonParam, strPassword } );
		}

		/// <summary>
		/// 更改用户状态。
		/// </summary>
		/// <param name="strUserCode">用户代码</param>
		/// <param name="UserState">用户状态</param>
		/// <returns>是否成功</returns>
		public bool UpdateUserState( string strUserCode, SoAuthUserState UserState )
		{
			// The state is sent as its integer value, so both sides must agree on the enum
			// numbers.
			return (bool)CallMethod( "UpdateUserState", new object [] { strUserCode, (int)UserState } );
		}

		/// <summary>
		/// 批量更改用户状态。
		/// </summary>
		/// <param name="userCodes">用户代码集</param>
		/// <param name="UserState">用户状态</param>
		/// <returns>是否成功</returns>
		public bool UpdateUserStates( string [] userCodes, SoAuthUserState UserState )
		{
			string	strJsonParam = TCoJsonHelper.JsonStringArrayToString( userCodes, false );
			return (bool)CallMethod( "UpdateUserStates", new object [] { strJsonParam, (int)UserState } );
		}

		/// <summary>
		/// 更改用户昵称。
		/// </summary>
		/// <param name="strUserCode">用户代码</param>
		/// <param name="strNickname">用户昵称</param>
		/// <returns>是否成功</returns>
		public bool UpdateNickname( string strUserCode, string strNickname )
		{
			return (bool)CallMethod( "UpdateNickname", new object [] { strUserCode, strNickname } );
		}

		/// <summary>
		/// 新增用户映射。
		/// 备注：为子系统新增代码映射。如无此映射，子系统只能经过登录服务器来登录。
		/// </summary>
		/// <param name="strUserCode">用户代码</param>
		/// <param name="privaters">映射系统</param>
		/// <param name="bRemoveExists">移除已存在代码</param>
		/// <returns>是否成功</returns>
		public bool AddUserMapping( string strUserCode, TSoAuthPrivaters privaters, bool bRemoveExists )
		{
			string	strJsonParam = privaters.Json();
			// The privater list is sent as one JSON array string; bRemoveExists is passed through
			// unchanged.
			return (bool)CallMethod( "AddUserMapping", new object [] { strUserCode, strJsonParam, bRemoveExists } );
		}

		/// <summary>
		/// 批量新增用户映射。
		/// </summary>
		/// <param name="mappings">映射系统列表集</param>
		/// <param name="bRemoveExists">移除已存在代码</param>
		/// <returns>是否成功</returns>
		public bool AddUserMappings( TSoAuthUserMappings mappings, bool bRemoveExists )
		{
			string	strJsonParam = mappings.Json();
			return (bool)CallMethod( "AddUserMappings", new object [] { strJsonParam, bRemoveExists } );
		}

		/// <summary>
		/// 读取用户映射
		/// </summary>
		/// <param name="strUserCode">用户代码</param>
		/// <returns>映射系统列表</returns>
		public TSoAuthPrivaters ReadUserMapping( string strUserCode )
		{
			string	strJson = (string)CallMethod( "ReadUserMapping", new object [] { strUserCode } );
			// A null reply gives null, while an empty array gives an empty collection.
			return strJson != null ? TSoAuthPrivaters.JsonParse( strJson ) : null;
		}

		/// <summary>
		/// 读取用户映射。
		/// </summary>
		/// <param name="userCodes">用户代码集</param>
		/// <returns>用户映射列表集</returns>
		public TSoAuthUserMappings ReadUserMappings( string [] userCodes )
		{
			string	strJsonParam = TCoJsonHelper.JsonStringArrayToString( userCodes, false );
			string	strJson = (string)CallMethod( "ReadUserMappings", new object [] { strJsonParam } );
			return strJson != null ? TSoAuthUserMappings.JsonParse( strJson ) : null;
		}

		/// <summary>
		/// 读取关联用户映射。
		/// </summary>
		/// <param name="strSiteCode">系统代码</param>
		/// <param name="userCodes">用户代码集</param>
		/// <returns>关联对照列表集</returns>
		public TSoAuthUserMappings ReadRelateUserMappings( string strSiteCode, string [] userCodes )
		{
			string	strJsonParam = TCoJsonHelper.JsonStringArrayToString( userCodes, false );
			string	strJson = (string)CallMethod( "ReadRelateUserMappings", new object [] { strSiteCode, strJsonParam } );
			return strJson != null ? TSoAuthUserMappings.JsonParse( strJson ) : null;
		}

		/// <summary>
		/// 删除用户映射。
		/// 备注：子系统只能更改自己的映射数据，只有登录服务器(TPLogin)才能更改所有用户映射数据。
		/// </summary>
		/// <param name="strUserCode">用户代码</param>
		/// <param name="siteCodes">系统代码集</param>
		/// <returns>是否成功</returns>
		public bool DeleteUserMapping( string strUserCode, string [] siteCodes )
		{
			string	strJsonParam = TCoJsonHelper.JsonStringArrayToString( siteCodes, false );
			return (bool)CallMethod( "DeleteUserMapping", new object [] { strUserCode, strJsonParam } );
		}

		/// <summary>
		/// 批量删除用户映射。
		/// </summary>
		/// <param name="userCodes">用户代码集</param>
		/// <param name="siteCodes">系统代码集</param>
		/// <returns>是否成功</returns>
		public bool DeleteUserMappings( string [] userCodes, string [] siteCodes )
		{
			string	strJsonParam1 = TCoJsonHelper.JsonStringArrayToString( userCodes, false );
			string	strJsonParam2 = TCoJsonHelper.JsonStringArrayToString( siteCodes, false );
			return (bool)CallMethod( "DeleteUserMappings", new object [] { strJsonParam1, strJsonParam2 } );
		}

		/// <summary>
		/// 删除关联用户映射。
		/// </summary>
		/// <param name="strSiteCode">系统代码</param>
		/// <returns>是否成功</returns>
		public bool DeleteRelateUserMapping( string strSiteCode )
		{
			return (bool)CallMethod( "DeleteRelateUserMapping", new object [] { strSiteCode } );
		}

		/// <summary>
		/// 增加禁用Ip。
		/// </summary>
		/// <param name="template">禁用Ip模版</param>
		/// <returns>是否成功</returns>
		public bool AddDisableIp( TSoAuthIpTemplate template )
		{
			string	strJsonParam = template.Json();
			return (bool)CallMethod( "AddDisableIp", new object [] { strJsonParam } );
		}

		/// <summary>
		/// 读取禁用Ip。
		/// </summary>
		/// <param name="strTemplateCode">模版代码</param>
		/// <returns>禁用Ip模版</returns>
		public TSoAuthIpTemplate ReadDisableIp( string strTemplateCode )
		{
			string	strJson = (string)CallMethod( "ReadDisableIp", new object [] { strTemplateCode } );
			return strJson != null ? TSoAuthIpTemplate.JsonParse( strJson ) : null;
		}

		/// <summary>
		/// 读取禁用Ip列表。
		/// </summary>
		/// <returns>禁用Ip模版列表</returns>
		public TSoAuthIpTemplates ReadDisableIps()
		{
			string	strJson = (string)CallMethod( "ReadDisableIps", new object [] { } );
			return TSoAuthIpTemplates.JsonParse( strJson );
		}

		/// <summary>
		/// 更改禁用Ip
		/// </summary>
		/// <param name="template">禁用Ip模版</param>
		/// <returns>是否成功</returns>
		public bool UpdateDisableIp( TSoAuthIpTemplate template )
		{
			string	strJsonParam = template.Json();
			return (bool)CallMethod( "UpdateDisableIp", new object [] { strJsonParam } );
		}

		/// <summary>
		/// 删除禁用Ip。
		/// </summary>
		/// <param name="strTemplateCode">模版代码</param>
		/// <returns>是否成功</returns>
		public bool DeleteDisableIp( string strTemplateCode )
		{
			return (bool)CallMethod( "DeleteDisableIp", new object [] { strTemplateCode } );
		}

		/// <summary>
		/// 批量删除禁用Ip。
		/// </summary>
		/// <param name="templateCodes">模版代码集</param>
		/// <returns>是否成功</returns>
		public bool DeleteDisableIps( string [] templateCodes )
		{
			string	strJsonParam = TCoJsonHelper.JsonStringArrayToString( templateCodes, false );
			return (bool)CallMethod( "DeleteDisableIps", new object [] { strJsonParam } );
		}

		/// <summary>
		/// 用户个性密码-更改采购系统密码
		/// </summary>
		/// <param name="strUserCode">用户名</param>
		/// <param name="strOldPassword">旧密码</param>
		/// <param name="strNewPassword">新密码</param>
		/// <returns>服务返回的结果</returns>
		public string UserPersonPassword( string strUserCode, string strOldPassword, string strNewPassword )
		{
			// This calls TBoHttpService directly with HttpServiceUrl rather than through
			// CallMethod, and returns the service's string as it is.
			return (string)TBoHttpService.CallMethod( HttpServiceUrl, WSD_CLASSNAME, "UserPersonPassword", 
													  new object [] { strUserCode, strOldPassword, strNewPassword } );
		}
	}
}
