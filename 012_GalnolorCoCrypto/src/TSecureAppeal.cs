/*
 * Carries the auth code and encrypted cert, which TSecureMetier.EncodeAppeal writes under the JSON
 * keys code and cert.
 */
using System;

namespace Galnolor.CoCrypto
{
	public class TSecureAppeal
	{
		private string m_strCode;
		private string m_strCert;

		public TSecureAppeal( )
		{
			m_strCode = string.Empty;
			m_strCert = string.Empty;
		}

		public TSecureAppeal( string strCode , string strCert )
		{
			m_strCode = strCode;
			m_strCert = strCert;
		}

		public string Code
		{
			get
			{
				return m_strCode;
			}

			// The setters trim and throw on null; the constructors store values untrimmed.
			set
			{
				m_strCode = value.Trim( );
			}
		}

		public string Cert
		{
			get
			{
				return m_strCert;
			}

			set
			{
				m_strCert = value.Trim( );
			}
		}
	}
}
