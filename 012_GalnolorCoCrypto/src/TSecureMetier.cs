/*
 * Static encoders and decoders for the messages exchanged during authorization. Each payload
 * starts as a JSON array or object. Certs, seals, acks and signatures are then DES-encrypted with
 * a key derived from a string and returned as base64. Tokens are only base64-wrapped, and appeals
 * stay plain JSON. Encode and Decode methods form matching pairs, so a field order or leading
 * marker changed in one must change in its partner too.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Collections;
using System.IO;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.CoCrypto
{
	public class TSecureMetier
	{
		public static string DesEncrypt( string strKey, string strProclaim )
		{
			MD5 md5 = MD5.Create();
			// MD5 yields 16 bytes: the first 8 become the DES key and the last 8 the IV. The same
			// string therefore always gives the same key and IV, and equal plaintexts encrypt to
			// equal ciphertexts.
			byte[] key = md5.ComputeHash( Encoding.UTF8.GetBytes( strKey ) );         
			byte[] bjKey = new byte[8];
			byte[] bjIV = new byte[8];
			Array.Copy( key, 0, bjKey, 0, 8 );
			Array.Copy( key, 8, bjIV, 0, 8 );

			DESCryptoServiceProvider descsp = new DESCryptoServiceProvider();
			descsp.Key = bjKey;
			descsp.IV = bjIV;
			byte[] bjBuffer = Encoding.UTF8.GetBytes( strProclaim );

			MemoryStream memoryStream = new MemoryStream();

			CryptoStream cryptoStream = new CryptoStream( memoryStream, descsp.CreateEncryptor(), CryptoStreamMode.Write );
			cryptoStream.Write( bjBuffer, 0, bjBuffer.Length );
			// FlushFinalBlock writes the padded last block; with the default PKCS7 padding, a
			// 32-byte input grows to 40 bytes.
			cryptoStream.FlushFinalBlock();

			byte[] bjEncryptBuffer = memoryStream.ToArray();
			memoryStream.Close();

			return Convert.ToBase64String( bjEncryptBuffer );
		}

		/// <summary>
		/// Reverses DesEncrypt with the same key derivation. Non-base64 input throws
		/// FormatException, and a wrong key or damaged ciphertext usually throws
		/// CryptographicException at the final block. Neither exception is caught here.
		/// </summary>
		public static string DesDecrypt( string strKey, string strCiphertext )
		{
			MD5 md5 = MD5.Create();
			byte[] key = md5.ComputeHash( Encoding.UTF8.GetBytes( strKey ) );
			byte[] bjKey = new byte[8];
			byte[] bjIV = new byte[8];
			Array.Copy( key, 0, bjKey, 0, 8 );
			Array.Copy( key, 8, bjIV, 0, 8 );

			DESCryptoServiceProvider descsp = new DESCryptoServiceProvider();
			descsp.Key = bjKey;
			descsp.IV = bjIV;
			byte[] bjBuffer = Convert.FromBase64String( strCiphertext );

			MemoryStream memoryStream = new MemoryStream();
			CryptoStream cryptoStream = new CryptoStream( memoryStream, descsp.CreateDecryptor(), CryptoStreamMode.Write );

			cryptoStream.Write( bjBuffer, 0, bjBuffer.Length );
			cryptoStream.FlushFinalBlock();

			byte[] bjDecryptBuffer = memoryStream.ToArray();
			memoryStream.Close();

			return Encoding.UTF8.GetString( bjDecryptBuffer );
		}

		public static String EncodeCert( String akey , TSecureIdentity identity )
		{
			ArrayList CertData = new ArrayList();
			// The leading 1 marks a cert; DecodeCert rejects arrays whose first element is not 1
			// or whose length is not 4.
			CertData.Add( 1 );
			CertData.Add( identity.Type );
			CertData.Add( identity.User );
			CertData.Add( identity.Password );

			string jsonstr = JSON.JsonEncode( CertData );

			string cert = DesEncrypt( akey , jsonstr );
			return( cert );
		}

		/// <summary>
		/// DesDecrypt runs outside the try, so an undecryptable cert throws. Only a JSON decode
		/// failure or a non-array result becomes null.
		/// </summary>
		public static TSecureIdentity DecodeCert( string akey , string cert )
		{
			if( akey == null || cert == null )
				return( null );

			string cert_src = DesDecrypt( akey , cert );
			if( cert_src == null )
				return( null );

			ArrayList CertData = null;
			try
			{
				CertData = (ArrayList)JSON.JsonDecode( cert_src );
			}
			catch( Exception )
			{
			}
			if( CertData == null
				|| CertData.Count != 4
				|| !CertData[ 0 ].ToString().Equals( "1" ) )
				return( null );

			int type = TCoTranslateAffair.StrToInt( CertData[ 1 ].ToString() );
			String user = (String)CertData[ 2 ];
			String password = (String)CertData[ 3 ];

			return( new TSecureIdentity( type , user , password ) );
		}

		public static String EncodeSeal( String tkey , String user , DateTime expire )
		{
			// Expiry is written as seconds from the base moment built here, as a double that may
			// carry a fraction; one day after the base gives 86400.
			System.DateTime dateBase = new System.DateTime( 1970 , 1 , 1 , 0 , 0 , 0 );
			System.TimeSpan timeSpan = expire - dateBase;

			ArrayList SealData = new ArrayList();
			SealData.Add( user );
			SealData.Add( timeSpan.TotalSeconds );

			string jsonstr = JSON.JsonEncode( SealData );

			string seal = DesEncrypt( tkey , jsonstr );
			return( seal );
		}

		/// <summary>
		/// Mirrors EncodeSeal. The cast through double expects the decoder to return numbers as
		/// double, and any fraction of a second is dropped. TSecureSeal then turns the seconds back
		/// into a DateTime, and decryption errors are not caught.
		/// </summary>
		public static TSecureSeal DecodeSeal( String tkey , String seal )
		{
			String seal_src = DesDecrypt( tkey , seal );

			ArrayList SealData = null;
			try
			{
				SealData = (ArrayList)JSON.JsonDecode( seal_src );
			}
			catch( Exception )
			{
			}
			if( SealData == null || SealData.Count < 2 )
				return( null );

			string user = (string)SealData[ 0 ];
			long expire = (long)(double)SealData[ 1 ];

			return( new TSecureSeal( user , expire ) );
		}

		/// <summary>
		/// The auth code and the already encrypted seal are packed as a JSON pair and
		/// base64-encoded without further encryption, so DecodeToken needs no key.
		/// </summary>
		public static String EncodeToken( String acode , String seal )
		{
			ArrayList TokenData = new ArrayList();
			TokenData.Add( acode );
			TokenData.Add( seal );

			string jsonstr = JSON.JsonEncode( TokenData );

			byte[] bjToken = Encoding.UTF8.GetBytes( jsonstr );

			return( Convert.ToBase64String( bjToken ) );
		}

		/// <summary>
		/// Input that is not base64 throws FormatException here; bad JSON or fewer than two
		/// elements returns null.
		/// </summary>
		public static TSecureToken DecodeToken( String token )
		{
			byte[] bjToken = Convert.FromBase64String( token );
			if( bjToken == null )
				return( null );

			string strToken = Encoding.UTF8.GetString( bjToken );

			ArrayList TokenData = null;
			try
			{
				TokenData = (ArrayList)JSON.JsonDecode( strToken );
			}
			catch( Exception )
			{
			}
			if( TokenData == null || TokenData.Count < 2 )
				return( null );

			string authCode = (string)TokenData[ 0 ];
			string seal = (string)TokenData[ 1 ];

			return( new TSecureToken( authCode, seal ) );
		}

		/// <summary>
		/// The leading 3 equals the element count, which DecodeAck checks. The seconds value is a
		/// lifetime, and TSecureAck turns it into an absolute expiry when the ack is decoded.
		/// </summary>
		public static String EncodeAck( String akey , String token , int seconds )
		{
			ArrayList AckData = new ArrayList();
			AckData.Add( 3 );
			AckData.Add( token );
			AckData.Add( seconds );

			string jsonstr = JSON.JsonEncode( AckData );

			string ack = DesEncrypt( akey , jsonstr );
			return( ack );
		}

		public static TSecureAck DecodeAck( String akey , String ack )
		{
			ArrayList AckData = null;
			try
			{
				// A body that is not base64, or not sealed with this key, is no ack either.
				String ack_src = DesDecrypt( akey , ack );
				AckData = (ArrayList)JSON.JsonDecode( ack_src );
			}
			catch( Exception )
			{
			}
			// The first element must equal the array length, which is 3 for acks from EncodeAck. A
			// cert-shaped array, with a leading 1 and 4 elements, fails this check.
			if( AckData == null || AckData.Count < 3
                || AckData.Count != (int)(double)AckData[ 0 ]
				)
				return( null );

			string token = (string)AckData[ 1 ];
			long expire = (long)(double)AckData[ 2 ];

			return( new TSecureAck( token , expire ) );
		}

		/// <summary>
		/// A null appeal gives null; otherwise the result is a JSON object with the keys code and
		/// cert.
		/// </summary>
		public static String EncodeAppeal( TSecureAppeal appeal )
		{
			if( appeal == null )
				return( null );

			Hashtable hashAppeal = new Hashtable();
			hashAppeal.Add( "code" , appeal.Code );
			hashAppeal.Add( "cert" , appeal.Cert );
			return( JSON.JsonEncode( hashAppeal ) );
		}

		/// <summary>
		/// The Hashtable indexer returns null for a missing key, so code or cert may be null in the
		/// result.
		/// </summary>
		public static TSecureAppeal DecodeAppeal( String appeal )
		{
			if( appeal == null )
				return( null );

			Hashtable hashAppeal = null;
			try
			{
				hashAppeal = (Hashtable)JSON.JsonDecode( appeal );
			}
			catch( Exception )
			{
			}
			if( hashAppeal == null )
				return( null );

			string code = (string)hashAppeal[ "code" ];
			string cert = (string)hashAppeal[ "cert" ];

			return( new TSecureAppeal( code , cert ) );
		}

		/// <summary>
		/// Hashes the UTF-8 data with MD5, writes the hash as 32 lowercase hex characters, then
		/// DES-encrypts that text. The 32 bytes pad to 40, so the base64 result is always 56
		/// characters.
		/// </summary>
		public static string Signature( String akey , String data )
		{
			if( akey == null || data == null )
				return( null );

			byte[] bjData = Encoding.UTF8.GetBytes( data );

			MD5 md5 = MD5.Create( );
			byte[] dataMd5 = md5.ComputeHash( bjData );

			StringBuilder sb = new StringBuilder( );
			for( int i = 0 ; i < dataMd5.Length ; i++ )
			{
				sb.Append( dataMd5[ i ].ToString( "x2" ) );
			}

			string signature = sb.ToString( );
			string autograph = DesEncrypt( akey , signature );

			return( autograph );
		}

	}
}
