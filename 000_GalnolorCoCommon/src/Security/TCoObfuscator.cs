using System;
using System.Text;

namespace Galnolor.CoCommon.Security
{
	/// <summary>
	/// Turns a text into an opaque, URL-safe token and back: the UTF-8 bytes are mixed with a
	/// running key and written as lower-case hex, followed by one check byte. Unconfuse gives null
	/// for any token that Confuse did not make (wrong length, not hex, check byte wrong).
	/// </summary>
	public class TCoObfuscator
	{
		private const byte KEY_SEED = 0x5A;
		private const byte KEY_STEP = 0x3D;

		public static string Confuse( string strText )
		{
			if( strText == null )
				return null;
			byte[] plain = Encoding.UTF8.GetBytes( strText );
			byte[] mixed = new byte[ plain.Length + 1 ];
			byte key = KEY_SEED;
			byte check = 0;
			for( int i = 0; i < plain.Length; i++ )
			{
				mixed[ i ] = (byte)( plain[ i ] ^ key );
				key = NextKey( key, mixed[ i ] );
				check = (byte)( check + plain[ i ] );
			}
			mixed[ plain.Length ] = (byte)( check ^ key );
			StringBuilder builder = new StringBuilder( mixed.Length * 2 );
			foreach( byte b in mixed )
				builder.Append( b.ToString( "x2" ) );
			return builder.ToString();
		}

		public static string Unconfuse( string strToken )
		{
			if( strToken == null || strToken.Length < 2 || strToken.Length % 2 != 0 )
				return null;
			byte[] mixed = new byte[ strToken.Length / 2 ];
			for( int i = 0; i < mixed.Length; i++ )
			{
				int high = HexValue( strToken[ i * 2 ] );
				int low = HexValue( strToken[ i * 2 + 1 ] );
				if( high < 0 || low < 0 )
					return null;
				mixed[ i ] = (byte)( high * 16 + low );
			}
			byte[] plain = new byte[ mixed.Length - 1 ];
			byte key = KEY_SEED;
			byte check = 0;
			for( int i = 0; i < plain.Length; i++ )
			{
				plain[ i ] = (byte)( mixed[ i ] ^ key );
				key = NextKey( key, mixed[ i ] );
				check = (byte)( check + plain[ i ] );
			}
			if( (byte)( mixed[ plain.Length ] ^ key ) != check )
				return null;
			try
			{
				return new UTF8Encoding( false, true ).GetString( plain );
			}
			catch( ArgumentException )
			{
				return null;
			}
		}

		private static byte NextKey( byte key, byte mixed )
		{
			return (byte)( ( key * 7 + mixed + KEY_STEP ) & 0xFF );
		}

		private static int HexValue( char c )
		{
			if( c >= '0' && c <= '9' ) return c - '0';
			if( c >= 'a' && c <= 'f' ) return c - 'a' + 10;
			if( c >= 'A' && c <= 'F' ) return c - 'A' + 10;
			return -1;
		}
	}
}
