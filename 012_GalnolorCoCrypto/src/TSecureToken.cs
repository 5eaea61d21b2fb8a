/*
 * Pairs an auth code with an encrypted seal, the two parts that DecodeToken unpacks from a base64
 * token.
 */
using System;

namespace Galnolor.CoCrypto
{
	public class TSecureToken
	{
		private string m_strAuthcode;
		private string m_strSeal;

		public TSecureToken( )
		{
			m_strAuthcode = string.Empty;
			m_strSeal = string.Empty;
		}

		public TSecureToken( string strAuthCode , string strSeal )		
		{
			m_strAuthcode = strAuthCode;
			m_strSeal = strSeal;
		}

		public string AuthCode
		{
			get
			{
				return m_strAuthcode;
			}

			// The setters trim and throw on null, while the constructor keeps values as given.
			set
			{
				m_strAuthcode = value.Trim( );
			}
		}

		public string Seal
		{
			get
			{
				return m_strSeal;
			}

			set
			{
				m_strSeal = value.Trim( );
			}
		}
	}
}
