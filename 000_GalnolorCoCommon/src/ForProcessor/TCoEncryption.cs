using System;
using System.Globalization;
using System.Text;

namespace Galnolor.CoCommon.ForProcessor
{
	/// <summary>
	/// A light symmetric cipher driven by three integer keys (start, multiplier, addend): each
	/// byte of the UTF-8 text is XORed with the high byte of a running key, which then moves on
	/// with the byte written ((byte + key) * mult + add). The same keys decrypt. StdEncrypt gives
	/// the cipher bytes as characters 0-255; the Hex and Base64 forms give them as text.
	/// StrEncrypt mixes a text key in as well and gives hexadecimal digits.
	/// </summary>
	public class TCoEncryption
	{
		#region bytes

		private static byte[] EncryptBytes( byte[] data, int nStartKey, int nMultKey, int nAddKey )
		{
			byte[] result = new byte[ data.Length ];
			unchecked
			{
				int nKey = nStartKey;
				for( int i = 0; i < data.Length; i++ )
				{
					result[ i ] = (byte)( data[ i ] ^ ( ( nKey >> 8 ) & 0xFF ) );
					nKey = ( result[ i ] + nKey ) * nMultKey + nAddKey;
				}
			}
			return result;
		}

		private static byte[] DecryptBytes( byte[] data, int nStartKey, int nMultKey, int nAddKey )
		{
			byte[] result = new byte[ data.Length ];
			unchecked
			{
				int nKey = nStartKey;
				for( int i = 0; i < data.Length; i++ )
				{
					result[ i ] = (byte)( data[ i ] ^ ( ( nKey >> 8 ) & 0xFF ) );
					nKey = ( data[ i ] + nKey ) * nMultKey + nAddKey;
				}
			}
			return result;
		}

		private static byte[] Utf8( string strValue )
		{
			return Encoding.UTF8.GetBytes( strValue ?? string.Empty );
		}

		private static string ToChars( byte[] data )
		{
			StringBuilder builder = new StringBuilder( data.Length );
			for( int i = 0; i < data.Length; i++ )
				builder.Append( (char)data[ i ] );
			return builder.ToString();
		}

		private static byte[] FromChars( string strValue )
		{
			strValue = strValue ?? string.Empty;
			byte[] data = new byte[ strValue.Length ];
			for( int i = 0; i < strValue.Length; i++ )
				data[ i ] = (byte)strValue[ i ];
			return data;
		}

		private static string ToHex( byte[] data )
		{
			StringBuilder builder = new StringBuilder( data.Length * 2 );
			for( int i = 0; i < data.Length; i++ )
				builder.Append( data[ i ].ToString( "X2" ) );
			return builder.ToString();
		}

		/// <summary>Bytes from hexadecimal digits; text that is not an even run of them gives FormatException.</summary>
		private static byte[] FromHex( string strHex )
		{
			strHex = ( strHex ?? string.Empty ).Trim();
			if( strHex.Length % 2 != 0 ) throw new FormatException();
			byte[] data = new byte[ strHex.Length / 2 ];
			for( int i = 0; i < data.Length; i++ )
				data[ i ] = byte.Parse( strHex.Substring( i * 2, 2 ), NumberStyles.HexNumber, CultureInfo.InvariantCulture );
			return data;
		}

		private static byte[] MixKey( byte[] data, string strKey )
		{
			byte[] key = Utf8( strKey );
			if( key.Length == 0 ) return data;
			byte[] result = new byte[ data.Length ];
			for( int i = 0; i < data.Length; i++ )
				result[ i ] = (byte)( data[ i ] ^ key[ i % key.Length ] );
			return result;
		}

		#endregion

		public static string StdEncrypt( string strProclaim, int nStartKey, int nMultKey, int nAddKey )
		{
			return ToChars( EncryptBytes( Utf8( strProclaim ), nStartKey, nMultKey, nAddKey ) );
		}

		public static string StdDecrypt( string strCiphertext, int nStartKey, int nMultKey, int nAddKey )
		{
			return Encoding.UTF8.GetString( DecryptBytes( FromChars( strCiphertext ), nStartKey, nMultKey, nAddKey ) );
		}

		public static string StdEncryptToHex( string strProclaim, int nStartKey, int nMultKey, int nAddKey )
		{
			return ToHex( EncryptBytes( Utf8( strProclaim ), nStartKey, nMultKey, nAddKey ) );
		}

		public static string StdDecryptFromHex( string strCiphertext, int nStartKey, int nMultKey, int nAddKey )
		{
			return Encoding.UTF8.GetString( DecryptBytes( FromHex( strCiphertext ), nStartKey, nMultKey, nAddKey ) );
		}

		public static string StdEncryptToBase64( string strProclaim, int nStartKey, int nMultKey, int nAddKey )
		{
			return Convert.ToBase64String( EncryptBytes( Utf8( strProclaim ), nStartKey, nMultKey, nAddKey ) );
		}

		public static string StdDecryptFromBase64( string strCiphertext, int nStartKey, int nMultKey, int nAddKey )
		{
			return Encoding.UTF8.GetString( DecryptBytes( Convert.FromBase64String( strCiphertext ?? string.Empty ), nStartKey, nMultKey, nAddKey ) );
		}

		/// <summary>Encrypts with a text key as well as the three numbers; the result is hexadecimal digits.</summary>
		public static string StrEncrypt( string strProclaim, string strKey, int nStartKey, int nMultKey, int nAddKey )
		{
			return ToHex( EncryptBytes( MixKey( Utf8( strProclaim ), strKey ), nStartKey, nMultKey, nAddKey ) );
		}

		/// <summary>Decrypts what StrEncrypt gave with the same keys.</summary>
		public static string StrDecrypt( string strCiphertext, string strKey, int nStartKey, int nMultKey, int nAddKey )
		{
			return Encoding.UTF8.GetString( MixKey( DecryptBytes( FromHex( strCiphertext ), nStartKey, nMultKey, nAddKey ), strKey ) );
		}

		/// <summary>Hexadecimal digits as decimal digits: each pair (a byte) as three digits, 000 to 255.</summary>
		public static string HexStringToDigitStr( string strHex )
		{
			byte[] data = FromHex( strHex );
			StringBuilder builder = new StringBuilder( data.Length * 3 );
			for( int i = 0; i < data.Length; i++ )
				builder.Append( data[ i ].ToString( "D3", CultureInfo.InvariantCulture ) );
			return builder.ToString();
		}

		/// <summary>Reverses HexStringToDigitStr; text that is not runs of three digits up to 255 gives FormatException.</summary>
		public static string HexDigitStrToString( string strDigits )
		{
			strDigits = ( strDigits ?? string.Empty ).Trim();
			if( strDigits.Length % 3 != 0 ) throw new FormatException();
			byte[] data = new byte[ strDigits.Length / 3 ];
			for( int i = 0; i < data.Length; i++ )
				data[ i ] = byte.Parse( strDigits.Substring( i * 3, 3 ), NumberStyles.None, CultureInfo.InvariantCulture );
			return ToHex( data );
		}
	}
}
