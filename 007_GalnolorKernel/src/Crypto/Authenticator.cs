/*
 * Gets and caches an access token from a remote authentication address. The setters store the
 * address, the authority code and key, and the user identity under a reader-writer lock, and each
 * credential setter raises a flag so that the next Authorize call rebuilds the encrypted
 * certificate. Authorize posts a JSON appeal holding the code and the certificate, decrypts the
 * reply with the same key and keeps the resulting ack until it expires or Abandon drops it. A
 * separate monitor on the instance serialises Authorize, GetExpire and Abandon around the cached
 * ack, and each failure is logged through Track or Trackey and then returned as null.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using Galnolor.Kernel.Net;
using Galnolor.Kernel.Common;

namespace Galnolor.Kernel.Crypto
{
	/// <summary>
	/// 认证器
	/// </summary>
	public class Authenticator : Trackfactor, IAuthenticator
	{
		/// <summary>
		/// 数据锁
		/// </summary>
		private ReaderWriterLock m_DataLock;

		/// <summary>
		/// 认证地址
		/// </summary>
		private string m_Address;

		/// <summary>
		/// 认证号码
		/// </summary>
		private string m_Authcode;

		/// <summary>
		/// 认证密钥
		/// </summary>
		private string m_Authkey;

		/// <summary>
		/// 认证身份
		/// </summary>
		private SecureIdentity m_Identity;

		/// <summary>
		/// 证书已变更
		/// </summary>
		private bool m_Certvaried;

		/// <summary>
		/// 认证应答
		/// </summary>
		private SecureAck m_Ack;

		/// <summary>
		/// 认证请求
		/// </summary>
		private SecureAppeal m_Appeal;

		/// <summary>
		/// HTTP客户端
		/// </summary>
		private WebHttpClient m_Client;


		/// <summary>
		/// 构造认证器
		/// </summary>
		/// <param name="url">认证地址</param>
		public Authenticator(string url)
		{
			// The changed flag starts true so the first Authorize encodes a certificate even
			// though no setter has run. The client is set up once for JSON POST requests and
			// reused on every call, and a null ack means no token is cached yet.
			m_DataLock = new ReaderWriterLock();
			m_Address = url;
			m_Authcode = "";
			m_Authkey = "";
			m_Identity = new SecureIdentity();
			m_Certvaried = true;
			m_Client = new WebHttpClient("application/json");
			m_Client.HttpMethod = "POST";
			m_Appeal = new SecureAppeal();
			m_Ack = null;
		}

		/// <summary>
		/// 构造认证器
		/// </summary>
		public Authenticator()
			: this(null)
		{ }


		/// <summary>
		/// 获取认证地址
		/// </summary>
		/// <returns>返回地址</returns>
		public string GetUrl()
		{
			m_DataLock.AcquireReaderLock(Timeout.Infinite);
			string url = m_Address;
			m_DataLock.ReleaseReaderLock();
			return url;
		}

		/// <summary>
		/// 设置认证地址
		/// </summary>
		/// <param name="url">URL地址</param>
		public void SetUrl(string url)
		{
			m_DataLock.AcquireWriterLock(Timeout.Infinite);
			m_Address = url;
			m_DataLock.ReleaseWriterLock();
		}

		/// <summary>
		/// 设置权限
		/// </summary>
		/// <param name="authcode">认证号码</param>
		/// <param name="authkey">认证密钥</param>
		public void SetAuthority(string authcode, string authkey)
		{
			m_DataLock.AcquireWriterLock(Timeout.Infinite);
			m_Authcode = authcode;
			m_Authkey = authkey;
			m_Certvaried = true;
			m_DataLock.ReleaseWriterLock();
		}

		/// <summary>
		/// 设置用户
		/// </summary>
		/// <param name="user">用户名</param>
		/// <param name="password">密码</param>
		public void SetUser(string user, string password)
		{
			m_DataLock.AcquireWriterLock(Timeout.Infinite);
			m_Identity.User = user;
			m_Identity.Password = password;
			m_Certvaried = true;
			m_DataLock.ReleaseWriterLock();
		}

		/// <summary>
		/// 设置用户
		/// </summary>
		/// <param name="type">身份类型</param>
		/// <param name="user">用户名</param>
		/// <param name="password">密码</param>
		public void SetUser(int type, string user, string password)
		{
			m_DataLock.AcquireWriterLock(Timeout.Infinite);
			m_Identity.Type = type;
			m_Identity.User = user;
			m_Identity.Password = password;
			m_Certvaried = true;
			m_DataLock.ReleaseWriterLock();
		}

		/// <summary>
		/// 设置证书
		/// </summary>
		/// <param name="authcode">认证号码</param>
		/// <param name="authkey">认证密钥</param>
		/// <param name="user">用户名</param>
		/// <param name="password">密码</param>
		public void SetCertification(string authcode, string authkey, string user, string password)
		{
			m_DataLock.AcquireWriterLock(Timeout.Infinite);
			m_Authcode = authcode;
			m_Authkey = authkey;
			m_Identity.User = user;
			m_Identity.Password = password;
			m_Certvaried = true;
			m_DataLock.ReleaseWriterLock();
		}

		/// <summary>
		/// 设置证书
		/// </summary>
		/// <param name="authcode">认证号码</param>
		/// <param name="authkey">认证密钥</param>
		/// <param name="type">身份类型</param>
		/// <param name="user">用户名</param>
		/// <param name="password">密码</param>
		public void SetCertification(string authcode, string authkey, int type, string user, string password)
		{
			m_DataLock.AcquireWriterLock(Timeout.Infinite);
			m_Authcode = authcode;
			m_Authkey = authkey;
			m_Identity.Type = type;
			m_Identity.User = user;
			m_Identity.Password = password;
			m_Certvaried = true;
			m_DataLock.ReleaseWriterLock();
		}

		/// <summary>
		/// 获取凭证过期时间
		/// </summary>
		/// <returns>返回过期时间</returns>
		public DateTime GetExpire()
		{
			// With no cached ack this returns the current time, so callers see a missing token as
			// one that expires now.
			lock (this)
			{ return m_Ack == null ? DateTime.Now : m_Ack.Expire; }
		}

		/// <summary>
		/// 授权得到令牌
		/// </summary>
		/// <returns>返回令牌，无效返回<c>null</c></returns>
		public string Authorize()
		{
			lock (this)
			{
				// 已授权且未失效
				if (m_Ack != null)
				{
					// A cached token is returned unchanged unless m_Ack.Expired(30) reports it
					// expired. In that case the ack is dropped and the method falls through to
					// request a new one.
					if (m_Ack.Expired(30))
					{ this.Track("Token is expired"); }
					else
					{ return m_Ack.Token; }
					m_Ack = null;
				}
                // The address and key are copied while the reader lock is held, so the request and
                // the later decode both use one consistent pair even if a setter runs at the same
                // time. The appeal's code and certificate are rebuilt only when some setter has
                // run since the last encode.
                m_DataLock.AcquireReaderLock(Timeout.Infinite);
                string address = m_Address;
                string authkey = m_Authkey;
                if (m_Certvaried)
                {
                    m_Appeal.Code = m_Authcode;
                    // EncodeCert returns null when the key or the identity is null, and the appeal
                    // is then sent with a null certificate.
                    m_Appeal.Cert = SecureMetier.EncodeCert(authkey, m_Identity);
                    m_Certvaried = false;
                }
                m_DataLock.ReleaseReaderLock();
                string sendtext = SecureMetier.EncodeAppeal(m_Appeal);
                // 通讯请求
                try
				{
					WebRequest.Create(m_Address);
					m_Client.Address = address;
					m_Client.SetRequestContent(sendtext);
					m_Client.Execute();
					// Only status 200 goes on to parse the reply. For 400, 401 and -1 only the
					// status is logged. For any other status the response body is logged as well
					// when WebHttpStatus.IsError classes the status as an error. Every non-200
					// status, and any exception from the client, returns null and leaves no ack
					// cached.
					int status = m_Client.ResponseCode;
					switch (status)
					{
						case 200:
							break;
						case 401:
						case 400:
						case -1:
							this.Trackey("status", status);
							return null;
						default:
							if (WebHttpStatus.IsError(status))
							{ this.Trackey("status", status, m_Client.GetResponseString()); }
							else
							{ this.Trackey("status", status); }
							return null;
					}
				}
				catch (Exception exp)
				{
					this.Track(exp.ToString());
					return null;
				}
				// 解析应答
				string receive = m_Client.GetResponseString();
				if (receive == null)
				{
					this.Track("Ack is null");
					return null;
				}
				// The reply is decrypted with the key copied earlier in this call, which is the
				// same key used for the certificate. A reply that fails to decode or has no token
				// clears the cache, so the next call sends a new request.
				m_Ack = SecureMetier.DecodeAck(authkey, receive);
				if (m_Ack == null || m_Ack.Token == null)
				{
					this.Trackey("ack", receive, "Ack is invalid");
					m_Ack = null;
					return null;
				}
				return m_Ack.Token;
			}
		}

		/// <summary>
		/// 舍弃令牌
		/// </summary>
		/// <param name="token">被舍弃的令牌</param>
		public void Abandon(string token)
		{
			lock (this)
			{
				// Only the currently cached token is dropped. Passing a token from an earlier ack,
				// or any other string, leaves the cache in place.
				if (m_Ack != null && string.Compare(m_Ack.Token, token) == 0)
				{ m_Ack = null; }
			}
		}
	}
}
