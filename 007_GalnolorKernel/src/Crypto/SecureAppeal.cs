/*
 * Holds two strings, Code and Cert, given to the constructor or set later through the properties;
 * the parameterless constructor leaves both null.
 */
namespace Galnolor.Kernel.Crypto
{
	public class SecureAppeal
	{
		private string m_Code;
		private string m_Cert;

		public SecureAppeal(string code, string cert)
		{
			m_Code = code;
			m_Cert = cert;
		}

		public SecureAppeal() : this(null, null)
		{
		}

		public string Code {
			get {
				return m_Code;
			}
			set {
				m_Code = value;
			}
		}

		public string Cert {
			get {
				return m_Cert;
			}
			set {
				m_Cert = value;
			}
		}
	}
}
