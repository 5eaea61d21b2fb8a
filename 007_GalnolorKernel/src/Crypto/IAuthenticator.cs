namespace Galnolor.Kernel.Crypto
{
	/// <summary>
	/// Hands out a token for requests, and takes back one that a server refused.
	/// </summary>
	public interface IAuthenticator
	{
		/// <summary>The token, or null when none could be had.</summary>
		string Authorize();

		void Abandon(string token);
	}
}
