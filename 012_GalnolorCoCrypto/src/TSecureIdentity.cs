/*
 * Holds the type, user and password that TSecureMetier.EncodeCert encrypts into a cert and
 * DecodeCert rebuilds.
 */
using System;

namespace Galnolor.CoCrypto
{
	public class TSecureIdentity
	{
		private int m_nType;
		private string m_strUser;
		private string m_strPassword;

		public TSecureIdentity( )
		{
			m_nType = 0;
			m_strUser = string.Empty;
			m_strPassword = string.Empty;
		}

		/// <summary>
		/// Values are stored here as given, while the User and Password setters trim and throw on
		/// null. The two paths can therefore differ by surrounding whitespace.
		/// </summary>
		public TSecureIdentity( int nType , string strUser , string strPasword )
		{
			m_nType = nType;
			m_strUser = strUser;
			m_strPassword = strPasword;
		}

		public int Type
		{
			get
			{
				return m_nType;
			}

			set
			{
				m_nType = value;
			}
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

		public string Password
		{
			get
			{
				return m_strPassword;
			}

			set
			{
				m_strPassword = value.Trim( );
			}
		}

	}
}
