namespace Galnolor.Kernel.Crypto
{
	/// <summary>
	/// A token's two parts: the client's auth code and the seal the token service issued.
	/// </summary>
	public class SecureToken
	{
		private string m_Authcode;
		private string m_Seal;

		public SecureToken(string authcode, string seal)
		{
			m_Authcode = authcode;
			m_Seal = seal;
		}

		public string Authcode
		{
			get { return m_Authcode; }
			set { m_Authcode = value; }
		}

		public string Seal
		{
			get { return m_Seal; }
			set { m_Seal = value; }
		}
	}
}
