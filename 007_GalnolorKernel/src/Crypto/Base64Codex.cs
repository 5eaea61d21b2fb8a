using System;

namespace Galnolor.Kernel.Crypto
{
	/// <summary>
	/// Base 64 codex.
	/// </summary>
	public class Base64Codex
	{
		/// <summary>
		/// Encode the specified data.
		/// </summary>
		/// <param name="data">Specifies the specified data to be encoded.</param>
		/// <returns>Base64 string.</returns>
		public static string Encode(byte[] data)
		{
			// Null passes through as null instead of throwing.
			if (data == null) return null;
			return Convert.ToBase64String(data);
		}

		/// <summary>
		/// Decode the specified base64 string.
		/// </summary>
		/// <param name="data">Specifies the base64 string.</param>
		/// <returns>The specified data.</returns>
		public static byte[] Decode(string data)
		{
			if (data == null) return null;
			try
			{
				// Any decoding failure, such as malformed base64, returns null, the same as for
				// null input.
				return Convert.FromBase64String(data);
			}
			catch
			{
				return null;
			}
		}
	}
}
