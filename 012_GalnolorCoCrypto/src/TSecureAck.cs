/*
 * Holds a token and its expiry moment; TSecureMetier.DecodeAck builds it and TAuthenticator caches
 * it.
 */
using System;

namespace Galnolor.CoCrypto
{
	public class TSecureAck
	{
		private string m_strToken;
		private DateTime m_dtExpire;

		public TSecureAck()
		{
			m_strToken = string.Empty;
			m_dtExpire = DateTime.Now;
		}

		public TSecureAck( string strToken , DateTime dtExpire )
		{
			m_strToken = strToken;
			m_dtExpire = dtExpire;
		}

		/// <summary>
		/// The seconds count from construction, so expiry is measured from when the reply is
		/// decoded.
		/// </summary>
		public TSecureAck( string strToken , long nSeconds )
		{
			m_strToken = strToken;
			m_dtExpire = DateTime.Now.AddSeconds( nSeconds );
		}

		public string Token
		{
			get
			{
				return m_strToken;
			}

			set
			{
				m_strToken = value.Trim();
			}
		}

		public DateTime Expire
		{
			get
			{
				return m_dtExpire;
			}

			set
			{
				m_dtExpire = value;
			}
		}

		/// <summary>
		/// A positive allowance reports expiry early: with expiry 20 seconds away, Expired(30) is
		/// true and Expired(0) is false.
		/// </summary>
		public bool Expired( int allowance )
		{
			if( allowance == 0 )
			{
				DateTime now = DateTime.Now;
				return( now.CompareTo( m_dtExpire ) >= 0 );
			}

			DateTime dtNow = DateTime.Now;
			dtNow = dtNow.AddSeconds( allowance );
			return( dtNow.CompareTo( m_dtExpire ) >= 0 );
		}

		public bool Expired()
		{
			return( Expired( 0 ) );
		}

	}
}
