using System;

namespace Galnolor.Kernel.Crypto
{
	/// <summary>
	/// The token service's answer: a token and when it expires.
	/// </summary>
	public class SecureAck
	{
		private string m_Token;
		private DateTime m_Expire;

		public SecureAck(string token, DateTime expire)
		{
			m_Token = token;
			m_Expire = expire;
		}

		/// <param name="seconds">Seconds from now until the token expires.</param>
		public SecureAck(string token, long seconds)
			: this(token, DateTime.Now.AddSeconds(seconds))
		{ }

		public string Token
		{
			get { return m_Token; }
			set { m_Token = value; }
		}

		public DateTime Expire
		{
			get { return m_Expire; }
			set { m_Expire = value; }
		}

		/// <summary>
		/// True when the token expires within the allowance in seconds; the expiry moment itself
		/// already counts as expired.
		/// </summary>
		public bool Expired(int allowance)
		{
			return DateTime.Now.AddSeconds(allowance).CompareTo(m_Expire) >= 0;
		}
	}
}
