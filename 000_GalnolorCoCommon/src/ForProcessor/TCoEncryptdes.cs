using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Galnolor.CoCommon.ForProcessor
{
	/// <summary>
	/// DES (CBC, PKCS7) over UTF-8 text with a text key: the key's first 8 UTF-8 bytes (padded
	/// with zeros) are both key and IV. The ciphertext is Base64.
	/// </summary>
	public class TCoEncryptdes
	{
		private static byte[] KeyBytes( string strKey )
		{
			byte[] key = new byte[ 8 ];
			byte[] source = Encoding.UTF8.GetBytes( strKey ?? string.Empty );
			Array.Copy( source, key, Math.Min( source.Length, key.Length ) );
			return key;
		}

		public static string Encrypt( string strKey, string strProclaim )
		{
			byte[] key = KeyBytes( strKey );
			using( DES des = DES.Create() )
			using( ICryptoTransform transform = des.CreateEncryptor( key, key ) )
			{
				byte[] data = Encoding.UTF8.GetBytes( strProclaim ?? string.Empty );
				return Convert.ToBase64String( transform.TransformFinalBlock( data, 0, data.Length ) );
			}
		}

		/// <summary>Decrypts; text that is not Base64 or not this key's ciphertext throws (FormatException, CryptographicException).</summary>
		public static string Decrypt( string strKey, string strCiphertext )
		{
			byte[] key = KeyBytes( strKey );
			using( DES des = DES.Create() )
			using( ICryptoTransform transform = des.CreateDecryptor( key, key ) )
			{
				byte[] data = Convert.FromBase64String( strCiphertext ?? string.Empty );
				return Encoding.UTF8.GetString( transform.TransformFinalBlock( data, 0, data.Length ) );
			}
		}
	}
}
