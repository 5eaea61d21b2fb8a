/*
 * Returns the MD5 digest of a byte array, or null if hashing throws.
 */
using System.IO;
using System.Security.Cryptography;

namespace Galnolor.Kernel.Crypto
{
	public class MD5Codex
	{
		public static byte[] Compute(byte[] data) {
			try {
				MD5 md5 = MD5.Create() ;
				byte[] hash = md5.ComputeHash(data) ;
				return hash ;
			} catch {
				return null ;
			}
		}
	}
}
