/*
 * Holds a user name and expiry moment decoded from a seal. The long constructor reverses
 * EncodeSeal by adding seconds to the same fixed base moment.
 */
using System;

namespace Galnolor.CoCrypto
{
	public class TSecureSeal
	{
		private string m_strUser;
		private DateTime m_dtExpire;

		public TSecureSeal( )
		{
			m_strUser = string.Empty;
			m_dtExpire = DateTime.Now;
		}

		public TSecureSeal( string strUser , DateTime dtExpire )
		{
			m_strUser = strUser;
			m_dtExpire = dtExpire;
		}

		public TSecureSeal( string strUser , long nExpire )
		{
			m_strUser = strUser;
			m_dtExpire = new DateTime( 1970 , 1 , 1 , 0 , 0 , 0 ).AddSeconds( nExpire );
		}

		public string User
		{
			get
			{
				return m_strUser;
			}

			set
			{
				m_strUser = value.Trim( );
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
		/// A positive allowance reports expiry that many seconds early; zero compares against the
		/// current time directly, as Expired() does.
		/// </summary>
		public bool Expired( int nAllowance )
		{
			if( nAllowance == 0 )
			{
				DateTime now = DateTime.Now;
				return( now.CompareTo( m_dtExpire ) >= 0 );
			}

			DateTime dtNow = DateTime.Now;
			dtNow = dtNow.AddSeconds( nAllowance );
			return( dtNow.CompareTo( m_dtExpire ) >= 0 );
		}

		public bool Expired()
		{
			return( DateTime.Now.CompareTo( m_dtExpire ) >= 0 );
		}

	}
}
