using System.IO;
using System.Security.Cryptography;

namespace Galnolor.Kernel.Crypto
{
	/// <summary>
	/// DES codex.
	/// </summary>
	public class DESCodex
	{
		/// <summary>
		/// Both arrays stay 8 bytes for the life of the codex; the setters copy into them and never
		/// replace them.
		/// </summary>
		private byte[] m_Key;
		private byte[] m_IV;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public DESCodex()
		{
			m_Key = new byte[8];	// 64-bit
			m_IV = new byte[8];		// 64-bit
		}

		/// <summary>
		/// Get and set key.
		/// </summary>
		public byte[] Key
		{
			// Returns a copy so callers cannot change the stored key through the returned array.
			get { return (byte[])m_Key.Clone(); }
			set
			{
				// Copies at most 8 bytes and ignores the rest; shorter or null input is padded
				// with zero bytes, e.g. a 5-byte value gets 3 trailing zeros.
				int length = value == null ? 0 : value.Length >= 8 ? 8 : value.Length;
				for (int i = 0; i < length; i++) m_Key[i] = value[i];
				for (int i = length; i < 8; i++) m_Key[i] = 0;
			}
		}

		/// <summary>
		/// Get and set initial vector.
		/// </summary>
		public byte[] IV
		{
			get { return (byte[])m_IV.Clone(); }
			set
			{
				int length = value == null ? 0 : value.Length >= 8 ? 8 : value.Length;
				for (int i = 0; i < length; i++) m_IV[i] = value[i];
				for (int i = length; i < 8; i++) m_IV[i] = 0;
			}
		}

		/// <summary>
		/// Encrypt the specified data.
		/// </summary>
		/// <param name="data">Specifies the data to be encrypted.</param>
		/// <returns>The encrypted data.</returns>
		public byte[] Encrypt(byte[] data)
		{
			if (data == null) return null;
			byte[] result = null;
			try
			{
				// A new provider is built on every call from the current key and IV, so property
				// changes apply to the next call.
				DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
				provider.Key = m_Key;
				provider.IV = m_IV;

				MemoryStream stream = new MemoryStream();
				CryptoStream crypt = new CryptoStream(stream, provider.CreateEncryptor(), CryptoStreamMode.Write);
				crypt.Write(data, 0, data.Length);
				// FlushFinalBlock writes the last padded block; ToArray must come after it or that
				// block is missing from the result.
				crypt.FlushFinalBlock();
				result = stream.ToArray();
				stream.Close();
			}
			catch { }
			// Null when any step failed, e.g. decrypting with a wrong key or corrupt data.
			return result;
		}

		/// <summary>
		/// Decrypt the specified data.
		/// </summary>
		/// <param name="data">Specified the data to be decrypted.</param>
		/// <returns>The decrypted data.</returns>
		public byte[] Decrypt(byte[] data)
		{
			if (data == null) return null;
			byte[] result = null;
			try
			{
				DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
				provider.Key = m_Key;
				provider.IV = m_IV;

				MemoryStream stream = new MemoryStream();
				CryptoStream crypt = new CryptoStream(stream, provider.CreateDecryptor(), CryptoStreamMode.Write);
				crypt.Write(data, 0, data.Length);
				crypt.FlushFinalBlock();
				result = stream.ToArray();
				stream.Close();
			}
			catch { }
			return result;
		}

		/// <summary>
		/// Encrypt the specified data.
		/// </summary>
		/// <param name="key">Specifies the specified key for encryption.</param>
		/// <param name="iv">Specifies the initial vector for encryption.</param>
		/// <param name="data">Specifies the data to be encrypted.</param>
		/// <returns>The specified encrypted data.</returns>
		public static byte[] Encrypt(byte[] key, byte[] iv, byte[] data)
		{
			// Throwaway instance; key and iv get the same truncation and zero padding as the
			// properties.
			DESCodex codex = new DESCodex { Key = key, IV = iv };
			return codex.Encrypt(data);
		}

		/// <summary>
		/// Decrypt the specified data.
		/// </summary>
		/// <param name="key">Specifies the specified key to decrypt the specified encrypted data.</param>
		/// <param name="iv">Specifies the initial vector for this decryption.</param>
		/// <param name="data">Specifies the specified encrypted data.</param>
		/// <returns>The specified decrypted data.</returns>
		public static byte[] Decrypt(byte[] key, byte[] iv, byte[] data)
		{
			DESCodex codex = new DESCodex { Key = key, IV = iv };
			return codex.Decrypt(data);
		}
	}
}
