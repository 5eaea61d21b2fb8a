/*
 * Obtains an access token from a remote service and caches it. The setters store the auth code,
 * auth key and user identity, and each one raises a change flag. Authorize re-encodes the
 * encrypted cert only while that flag is set, then posts the appeal JSON through UploadData. It
 * decrypts the reply with the auth key into a TSecureAck and keeps it, so later calls return the
 * same token until it is within 30 seconds of expiry. Abandon and GetExpire read that cached ack,
 * and Authorize holds the base class's write lock while it refreshes.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using Galnolor.CoCommon.ForThread;

namespace Galnolor.CoCrypto
{
	public class TAuthenticator : TCoRwObject
	{
		private string m_strAddress;
		
		private string m_strAuthcode;
		private string m_strAuthkey;
		private TSecureIdentity m_Identity;

		/// <summary>
		/// Every constructor and credential setter sets this flag, and Authorize clears it after
		/// re-encoding the cert, so m_Appeal reuses its last cert until credentials change.
		/// </summary>
		private bool m_bCertvaried;

		/// <summary>
		/// The appeal object is reused across requests; m_Ack holds the last valid reply and is
		/// null before the first success, after Abandon, or after a reply fails to decode.
		/// </summary>
		private TSecureAppeal m_Appeal;
		private TSecureAck m_Ack;

		public TAuthenticator( string url )
		{
			m_strAddress = url;

			m_strAuthcode = "";
			m_strAuthkey = "";
			m_Identity = new TSecureIdentity();

			// Starting true makes the first Authorize build a cert even when no credentials were
			// set.
			m_bCertvaried = true;

			m_Appeal = new TSecureAppeal();
			m_Ack = null;
		}

		public TAuthenticator()
		{
			m_strAddress = "";

			m_strAuthcode = "";
			m_strAuthkey = "";
			m_Identity = new TSecureIdentity();

			m_bCertvaried = true;

			m_Appeal = new TSecureAppeal();
			m_Ack = null;
		}

		public string Url
		{
			get
			{
				base.BeginRead();
				string address = m_strAddress;
				base.EndRead();
				return( address );
			}
			set
			{
				base.BeginRead();
				// Trim throws on null, so the URL must not be null.
				m_strAddress = value.Trim();
				base.EndRead();
			}
		}

		/// <summary>
		/// Posts the bytes as the request body and returns the whole response read as UTF-8 text.
		/// Redirects are not followed and no proxy is used. Connection failures and error statuses
		/// surface as WebException, which Authorize turns into an error string.
		/// </summary>
		private string UploadData( string strServiceUrl , byte[] btBuf )
		{
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create( strServiceUrl );
			httpWebRequest.ContentType = "application/x-www-form-urlencoded";
			httpWebRequest.AllowAutoRedirect = false;
			httpWebRequest.Method = "POST";
			httpWebRequest.Proxy = null;
			httpWebRequest.ContentLength = btBuf.Length;

			Stream httpRequestStream = httpWebRequest.GetRequestStream();
			httpRequestStream.Write( btBuf, 0, btBuf.Length );
			httpRequestStream.Close();
			httpRequestStream = null;

			HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
			StreamReader httpResponseReader = new StreamReader( httpWebResponse.GetResponseStream() , Encoding.UTF8 );
			string strResponseHtml = httpResponseReader.ReadToEnd();
						
			httpResponseReader.Close();
			httpWebResponse.Close();
			httpWebRequest.Abort();

			httpResponseReader = null;
			httpWebResponse = null;
			httpWebRequest = null;

			return( strResponseHtml );
		}

		/// <summary>
		/// Returns a token, or null with strError set. Example: a cached ack expiring in 20 seconds
		/// counts as expired under Expired(30), because now plus 30 seconds passes its expiry, so
		/// the server is contacted. One expiring in 5 minutes is returned at once without taking
		/// the lock.
		/// </summary>
		public string Authorize( out string strError )
		{
			strError = "";

			TSecureAck ack = m_Ack;
			if( ack != null )
			{
				if( !ack.Expired( 30 ) )
					return( ack.Token );

				m_Ack = null;
			}

			// The finally below releases this lock on every path, including the early error
			// returns.
			base.BeginWrite();
			try
			{
				string url = m_strAddress;
				string tKey = m_strAuthkey;

				if( m_bCertvaried )
				{
					m_Appeal.Code = m_strAuthcode;
					m_Appeal.Cert = TSecureMetier.EncodeCert( tKey , m_Identity );
					m_bCertvaried = false;
				}

				string strSend = TSecureMetier.EncodeAppeal( m_Appeal );
				string strReceive = null;
				try
				{
					// This changes a process-wide default for connection limits, not just the
					// limit for this request.
					System.Net.ServicePointManager.DefaultConnectionLimit = 512;
					strReceive = UploadData( url , Encoding.UTF8.GetBytes( strSend ) );
				}
				catch( WebException ex )
				{
					// Only WebException is caught here; any other exception leaves Authorize after
					// the lock is released.
					strError = ex.Message;
					return( null );
				}

				if( strReceive == null )
				{
					strError = "Ack is null";
					return( null );
				}

				// The reply must decrypt with the same auth key used for the cert. DecodeAck
				// yields null for undecryptable or malformed JSON replies, and those end here.
				ack = TSecureMetier.DecodeAck( tKey , strReceive );
				if( ack == null || ack.Token == null )
				{
					strError = "Ack is invalid";
					m_Ack = null;
					return( null );
				}
				m_Ack = ack;
			}
			finally
			{
				base.EndWrite();
			}

			return( ack.Token );
		}

		public string Authorize()
		{
			string strError;
			return( Authorize( out strError ) );
		}

		/// <summary>
		/// Drops the cached ack only when the given token is still the current one, so discarding
		/// an old token cannot evict a newer ack. The next Authorize then fetches a fresh one.
		/// </summary>
		public void Abandon( string token )
		{
			TSecureAck ack = m_Ack;
			if( ack != null && ack.Token.Equals( token ) )
				m_Ack = null;
		}

		/// <summary>
		/// With no cached ack the current time is returned, so the token reads as already due.
		/// </summary>
		public DateTime GetExpire()
		{
			TSecureAck ack = m_Ack;
			return( ack == null ? DateTime.Now : ack.Expire );
		}

		public void SetAuthority( string authcode, string authkey )
		{
			base.BeginRead();
			m_strAuthcode = authcode;
			m_strAuthkey = authkey;

			m_bCertvaried = true;
			base.EndRead();
		}
		
		/// <summary>
		/// Type keeps its earlier value, 0 unless set before. The identity setters trim user and
		/// password and throw on null.
		/// </summary>
		public void SetUser( string user , string password )
		{
			base.BeginRead();
			m_Identity.User = user;
			m_Identity.Password = password;

			m_bCertvaried = true;
			base.EndRead();
		}

		public void SetUser( int type , string user , string password )
		{
			base.BeginRead();
			m_Identity.Type = type;
			m_Identity.User = user;
			m_Identity.Password = password;

			m_bCertvaried = true;
			base.EndRead();
		}

		/// <summary>
		/// Replaces both key material and identity in one call. The next Authorize rebuilds the
		/// cert with the new auth key.
		/// </summary>
		public void SetCertification( string authcode , string authkey , string user , string password )
		{
			base.BeginRead();
			m_strAuthcode = authcode;
			m_strAuthkey = authkey;
			m_Identity.User = user;
			m_Identity.Password = password;

			m_bCertvaried = true;
			base.EndRead();
		}

		public void SetCertification( string authcode, string authkey, int type, string user, string password )
		{
			base.BeginRead();
			m_strAuthcode = authcode;
			m_strAuthkey = authkey;
			m_Identity.Type = type;
			m_Identity.User = user;
			m_Identity.Password = password;

			m_bCertvaried = true;
			base.EndRead();
		}

	}
}
