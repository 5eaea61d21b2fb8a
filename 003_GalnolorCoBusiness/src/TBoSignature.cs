/*
 * Builds and checks signed, encrypted text for a given cipher key. The proclaim text is encrypted
 * with the key and signed with a Base64 MD5 hash of its UTF-8 bytes. ToComposeString joins the
 * ciphertext length, a bar, the ciphertext and the signature. FromComposeString reverses this by
 * decrypting and recomputing the hash, and it keeps the parsed values only when the hash matches.
 * The static helpers each wrap one compose or parse.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForProcessor;

namespace Galnolor.CoBusiness
{
//	签署
	public class TBoSignature
	{
		//分割字符
		private const char SPLIT_CHAR = '|';

		//成员变量
		private string m_strCipher;
		private string m_strProclaim;
		private string m_strSignature;
		private string m_strCiphertext;

		//构造方法
		public TBoSignature(string strCipher, string strProclaim)
		{
			// The key must be stored before Encrypt runs two lines below, because Encrypt reads
			// m_strCipher.
			m_strCipher = TCoStringAffair.NullString(strCipher);
			m_strProclaim = TCoStringAffair.NullString(strProclaim);
			m_strSignature = ComputeSignature(m_strProclaim);
			m_strCiphertext = Encrypt(m_strProclaim);
		}
		public TBoSignature(string strCipher) : this(strCipher, "")
		{}

		//密库
		public string Cipher
		{
			get { return m_strCipher; }
		}
		//声明
		public string Proclaim
		{
			get { return m_strProclaim; }
			set
			{
				// Setting the proclaim recomputes the signature and the ciphertext, so the three
				// fields always agree.
				m_strProclaim = TCoStringAffair.NullString(value);
				m_strSignature = ComputeSignature(m_strProclaim);
				m_strCiphertext = Encrypt(m_strProclaim);
			}
		}
		//签名
		public string Signature
		{
			get { return m_strSignature; }
		}
		//密文
		public string Ciphertext
		{
			get { return m_strCiphertext; }
		}
		
		//计算任意文本的签名
		private string ComputeSignature(string strText)
		{
			//计算文本的哈希值以获取签名
			byte[] arrBytes = Encoding.UTF8.GetBytes(strText);
			MD5 md5 = MD5.Create();
			byte[] arrCode = md5.ComputeHash(arrBytes);
			
			//返回经Base64转换过的签名
			return (Convert.ToBase64String(arrCode));
		}

		//以当前密库对指定文本进行加密
		private string Encrypt(string strProclaim)
		{
			//以当前密库对指定文本进行加密
			return (TCoEncryptdes.Encrypt(m_strCipher, strProclaim));
		}
		
		//以当前密库对指定文本进行解密
		private string Decrypt(string strCiphertext)
		{
			//以当前密库对指定文本进行解密
			return (TCoEncryptdes.Decrypt(m_strCipher, strCiphertext));
		}

		//编写为复合字符串：{密文长度}|{密文}{签名}
		public string ToComposeString()
		{
			StringBuilder strComposed = new StringBuilder();
			// Example: ciphertext "abcd" with signature "XYZ=" gives "4|abcdXYZ=". The length
			// prefix lets the parser split ciphertext from signature without a second separator.
			strComposed.Append(m_strCiphertext.Length.ToString());
			strComposed.Append(SPLIT_CHAR);
			strComposed.Append(m_strCiphertext);
			strComposed.Append(m_strSignature);
			return (strComposed.ToString());
		}
		//从复合字符串中中复原
		public bool FromComposeString(string strComposite)
		{
			//检查字串错误
			if (strComposite == null || strComposite.Length < 2)
				return (false);
			
			//查找分割字符的位置
			int nP = strComposite.IndexOf(SPLIT_CHAR);
			if (nP == -1)
				return (false);

			//截取密文的长度
			int nCiphertextLen;
			// For "4|abcdXYZ=", nP is 1 and the digits before the bar give a length of 4.
			string strCiphertextLen = TCoStringAffair.CopyString(strComposite, 0, nP - 1);
			if (!int.TryParse(strCiphertextLen, out nCiphertextLen))
				return (false);

			//检查并解密出声明
			if (nCiphertextLen < 0 || nCiphertextLen > strComposite.Length - nP - 1)
				return (false);
			// The check above rejects a length that reaches past the end; in the example 4 fits
			// within the 8 characters after the bar, and the ciphertext is taken starting just
			// after the bar.
			string strCiphertext = TCoStringAffair.CopyString(strComposite, nP + 1, nP + nCiphertextLen);
			string strProclaim = Decrypt(strCiphertext);

			//截取签名并验证
			string strSignature = TCoStringAffair.SubString(strComposite, nP + 1 + nCiphertextLen);
			// The signature is whatever follows the ciphertext, "XYZ=" in the example, and it must
			// equal the hash of the decrypted text. On any failure the method returns false and
			// the fields keep their earlier values; they change only below, after every check has
			// passed.
			if (strSignature != ComputeSignature(strProclaim))
				return (false);

			//保存解析出的数据
			m_strProclaim = strProclaim;
			m_strSignature = strSignature;
			m_strCiphertext = strCiphertext;

			return (true);
		}
		
		//静态方法
		public static TBoSignature Parse(string strCipher, string strComposite)
		{
			// Returns null rather than throwing when the composite string fails any check.
			TBoSignature boSign = new TBoSignature(strCipher);
			if (boSign.FromComposeString(strComposite))
				return (boSign);
			return (null);
		}
		public static string ComposeProclaim(string strCipher, string strProclaim)
		{
			TBoSignature boSign = new TBoSignature(strCipher, strProclaim);
			return (boSign.ToComposeString());
		}
		public static string ParseComposite(string strCipher, string strComposite)
		{
			TBoSignature boSign = Parse(strCipher, strComposite);
			// Null means the string could not be parsed or verified with this key.
			return (boSign == null ? null : boSign.Proclaim);
		}
	}
}
