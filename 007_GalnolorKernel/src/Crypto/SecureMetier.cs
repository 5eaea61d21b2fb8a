/*
 * Converts authentication objects to and from wire strings: values are packed as JSON lists or
 * maps through JsonResolver and, for certificates, seals and acks, encrypted with DES and wrapped
 * in Base64. The DES key and IV both come from a digest of the text key, so a given text key
 * always yields the same key and IV. A certificate is the encrypted list [1, type, user,
 * password], an ack is [3, token, seconds], a seal is [user, unix expiry], a token is the plain
 * Base64 of [acode, seal], and an appeal is a plain JSON map with code and cert. Each Decode
 * method reverses its Encode method and returns null when it cannot.
 */
using System;
using System.Text;
using Galnolor.Kernel.Data;

namespace Galnolor.Kernel.Crypto
{
	/// <summary>
	/// 安全指令
	/// </summary>
	public class SecureMetier
	{
		/// <summary>
		/// DES加密
		/// </summary>
		/// <param name="key">密钥</param>
		/// <param name="proclaim">明文</param>
		/// <returns>返回加密后的密文</returns>
		public static string DesEncrypt(string key, string proclaim)
		{
			// A null key or plaintext returns null, but empty strings are still encrypted.
			if (key == null || proclaim == null)
			{ return null; }
			byte[] bytekey = Encoding.UTF8.GetBytes(key);
			byte[] proclaims = Encoding.UTF8.GetBytes(proclaim);
			if (bytekey == null || proclaims == null)
			{ return null; }
			byte[] digest = MD5Codex.Compute(bytekey);
			if (digest == null)
			{ return null; }
			// Digest bytes 0–7 become the DES key and bytes 8–15 become the IV, so the digest must
			// be at least 16 bytes long or Array.Copy throws.
			byte[] tekey = new byte[8];
			byte[] eviv = new byte[8];
			Array.Copy(digest, 0, tekey, 0, 8);
			Array.Copy(digest, 8, eviv, 0, 8);
			DESCodex codex = new DESCodex();
			codex.Key = tekey;
			codex.IV = eviv;
			byte[] res = codex.Encrypt(proclaims);
			return Base64Codex.Encode(res);
		}

		/// <summary>
		/// DES解密
		/// </summary>
		/// <param name="key">密钥</param>
		/// <param name="ciphertext">密文</param>
		/// <returns>返回解密后的明文</returns>
		public static string DesDecrypt(string key, string ciphertext)
		{
			if (key == null || ciphertext == null)
			{ return null; }
			byte[] bytekey = Encoding.UTF8.GetBytes(key);
			// The ciphertext is Base64-decoded before the key is derived, and a null from the
			// decoder returns null.
			byte[] texts = Base64Codex.Decode(ciphertext);
			if (bytekey == null || texts == null)
			{ return null; }
			byte[] digest = MD5Codex.Compute(bytekey);
			if (digest == null)
			{ return null; }
			byte[] tekey = new byte[8];
			byte[] eviv = new byte[8];
			Array.Copy(digest, 0, tekey, 0, 8);
			Array.Copy(digest, 8, eviv, 0, 8);
			DESCodex codex = new DESCodex();
			codex.Key = tekey;
			codex.IV = eviv;
			byte[] res = codex.Decrypt(texts);
			// A null from Decrypt is returned as null rather than passed on to the UTF-8 decoder.
			if (res == null)
			{ return null; }
			return Encoding.UTF8.GetString(res);
		}

		/// <summary>
		/// 编码证书
		/// </summary>
		/// <param name="akey">密钥</param>
		/// <param name="identity">身份</param>
		/// <returns>返回证书格式，异常返回<c>null</c></returns>
		public static string EncodeCert(string akey, SecureIdentity identity)
		{
			if (akey == null || identity == null)
			{ return null; }
			JsonList list = new JsonList();
			// DecodeCert reads the list by position. Index 0 must be this version number 1,
			// followed by the type, the user and the password.
			list.AddNumber((byte)1);
			list.AddNumber((long)identity.Type);
			list.AddString(identity.User);
			list.AddString(identity.Password);
			string input = JsonResolver.Encode(list);
			string cert = DesEncrypt(akey, input);
			return cert;
		}

		/// <summary>
		/// 解码证书
		/// </summary>
		/// <param name="akey">密钥</param>
		/// <param name="cert">证书</param>
		/// <returns>返回身份，解析失败返回<c>null</c></returns>
		public static SecureIdentity DecodeCert(string akey, string cert)
		{
			if (akey == null || cert == null)
			{ return null; }
			string output = DesDecrypt(akey, cert);
			if (output == null)
			{ return null; }
			JsonList list = null;
			// Parse errors are swallowed. Output that is valid JSON but not a list makes the cast
			// throw inside the try, which also ends as null.
			try
			{ list = (JsonList)JsonResolver.Decode(output); }
			catch
			{ }
			// The list must have exactly four elements and version 1. For example, [1,2,"u","p"]
			// yields an identity with type 2, user "u" and password "p", while [2,2,"u","p"] or a
			// five-element list returns null.
			if (list == null || list.Count != 4)
			{ return null; }
			int version = list.GetNumber(0, (byte)0).IntValue;
			if (version != 1)
			{ return null; }
			int indentype = list.GetNumber(1, (byte)0).IntValue;
			string user = list.GetString(2, null);
			string password = list.GetString(3, null);
			return new SecureIdentity(indentype, user, password);
		}

		/// <summary>
		/// 编码签发
		/// </summary>
		/// <param name="tkey">密钥</param>
		/// <param name="user">用户</param>
		/// <param name="expire">过期时间</param>
		/// <returns>返回签发格式</returns>
		public static string EncodeSeal(string tkey, string user, DateTime expire)
		{
			JsonList list = new JsonList();
			list.AddString(user);
			// The expiry is stored as a Unix time. DecodeSeal hands it back as a raw long and does
			// not convert it to a DateTime.
			list.AddNumber(Common.DateUtility.GetUnixTime(expire));
			string input = JsonResolver.Encode(list);
			string seal = DesEncrypt(tkey, input);
			return seal;
		}

		/// <summary>
		/// 解码签发
		/// </summary>
		/// <param name="tkey">密钥</param>
		/// <param name="seal">签发</param>
		/// <returns>返回标记,解析失败返回<c>null</c></returns>
		public static SecureSeal DecodeSeal(string tkey, string seal)
		{
			string output = DesDecrypt(tkey, seal);
			JsonList list = null;
			try
			{ list = (JsonList)JsonResolver.Decode(output); }
			catch
			{ }
			// Two elements are the minimum, and any extra elements are ignored.
			if (list == null || list.Count < 2)
			{ return null; }
			string user = list.GetString(0, null);
			long expireTs = list.GetNumber(1, (byte)0).LongValue;
			return new SecureSeal(user, expireTs);
		}

		/// <summary>
		/// 编码令牌
		/// </summary>
		/// <param name="acode">凭证段</param>
		/// <param name="seal">签发</param>
		/// <returns>返回令牌格式，异常返回<c>null</c></returns>
		public static string EncodeToken(string acode, string seal)
		{
			JsonList list = new JsonList();
			list.AddString(acode);
			list.AddString(seal);
			string input = JsonResolver.Encode(list);
			// The token is not encrypted, only Base64-encoded JSON. Its seal part is already
			// DES-encrypted by EncodeSeal.
			byte[] token = Encoding.UTF8.GetBytes(input);
			return Base64Codex.Encode(token);
		}

		/// <summary>
		/// 解码令牌
		/// </summary>
		/// <param name="token">令牌</param>
		/// <returns>返回验证标记,解析失败返回<c>null</c></returns>
		public static SecureToken DecodeToken(string token)
		{
			byte[] output = Base64Codex.Decode(token);
			if (output == null)
			{ return null; }
			string input = Encoding.UTF8.GetString(output);
			JsonList list = null;
			try
			{ list = (JsonList)JsonResolver.Decode(input); }
			catch
			{ }
			if (list == null || list.Count < 2)
			{ return null; }
			string acode = list.GetString(0, null);
			string seal = list.GetString(1, null);
			return new SecureToken(acode, seal);
		}

		/// <summary>
		/// 编码认证应答
		/// </summary>
		/// <param name="akey">密钥</param>
		/// <param name="token">标记</param>
		/// <param name="seconds">失效秒数</param>
		/// <returns>返回应答格式，异常返回<c>null</c></returns>
		public static string EncodeAck(string akey, string token, int seconds)
		{
			JsonList list = new JsonList();
			// The leading 3 equals the list's element count, and DecodeAck checks this.
			list.AddNumber((byte)3);
			list.AddString(token);
			list.AddNumber((long)seconds);
			string input = JsonResolver.Encode(list);
			string ack = DesEncrypt(akey, input);
			return ack;
		}

		/// <summary>
		/// 解码认证应答
		/// </summary>
		/// <param name="akey">密钥</param>
		/// <param name="ack">应答</param>
		/// <returns>返回认证应答,解析失败返回<c>null</c></returns>
		public static SecureAck DecodeAck(string akey, string ack)
		{
			string output = DesDecrypt(akey, ack);
			JsonList list = null;
			try
			{ list = (JsonList)JsonResolver.Decode(output); }
			catch
			{ }
			// The first element must equal the list length. For example, [3,"tok",600] passes, but
			// [3,"tok",600,0] or a list whose first entry is 4 returns null. The -1 fallback
			// cannot equal a count of 3 or more, so it always fails.
			if (list == null || list.Count < 3 ||
                list.Count != list.GetNumber(0, (long)-1).IntValue)
			{ return null; }
			string token = list.GetString(1, null);
			// The seconds value becomes the lifetime inside SecureAck, which Authenticator later
			// checks with Expired.
			int seconds = list.GetNumber(2, (byte)0).IntValue;
			return new SecureAck(token, seconds);
		}

		/// <summary>
		/// 编码请求
		/// </summary>
		/// <param name="appeal">请求</param>
		/// <returns>返回请求格式，异常返回<c>null</c></returns>
		public static string EncodeAppeal(SecureAppeal appeal)
		{
			if (appeal == null)
			{ return null; }
			// The appeal itself goes out as plain JSON. Only the cert value inside it is already
			// encrypted.
			JsonMap map = new JsonMap();
			map.SetString("code", appeal.Code);
			map.SetString("cert", appeal.Cert);
			return JsonResolver.Encode(map);
		}

		/// <summary>
		/// 解码请求
		/// </summary>
		/// <param name="appeal">请求格式</param>
		/// <returns>返回验证请求，解析失败返回<c>null</c></returns>
		public static SecureAppeal DecodeAppeal(string appeal)
		{
			if (appeal == null)
			{ return null; }
			JsonMap map = null;
			try
			{ map = (JsonMap)JsonResolver.Decode(appeal); }
			catch
			{ }
			// JSON that is not a map makes the cast throw inside the try, which yields null.
			// Missing keys fall back to null values in the returned appeal.
			if (map == null)
			{ return null; }
			string code = map.GetString("code", null);
			string cert = map.GetString("cert", null);
			return new SecureAppeal(code, cert);
		}

		/// <summary>
		/// 求取内容的签名
		/// </summary>
		/// <param name="akey">密钥</param>
		/// <param name="data">明文</param>
		/// <returns>返回签名结果</returns>
		public static string signature(string akey, string data)
		{
			if (akey == null || data == null)
			{ return null; }
			// The digest of the UTF-8 data is turned into a hex string, and that text, not the raw
			// digest bytes, is DES-encrypted with akey.
			byte[] input = Encoding.UTF8.GetBytes(data);
			byte[] digest = MD5Codex.Compute(input);
			string hex = Common.Convertor.BytesToHexstr(digest, false);
			return DesEncrypt(akey, hex);
		}
	}
}
