using System;
using System.Security.Cryptography;
using System.Text;

namespace Galnolor.CoCommon.ForAffair
{
	/// <summary>String helpers that treat null as an empty string.</summary>
	public static class TCoStringAffair
	{
		private static readonly Random s_Random = new Random();

		/// <summary>The text without leading and trailing white space; null gives "" (also as value.TrimString()).</summary>
		public static string TrimString( this string strValue )
		{
			return strValue == null ? string.Empty : strValue.Trim();
		}

		/// <summary>The text itself, or "" for null (also as value.NullString()).</summary>
		public static string NullString( this string strValue )
		{
			return strValue ?? string.Empty;
		}

		/// <summary>
		/// The characters from nBegin to nEnd, both included. A range that starts past the end
		/// or ends before it starts gives ""; a range that runs over the ends is cut to the text.
		/// </summary>
		public static string CopyString( string strValue, int nBegin, int nEnd )
		{
			if( strValue == null ) return string.Empty;
			if( nBegin < 0 ) nBegin = 0;
			if( nEnd > strValue.Length - 1 ) nEnd = strValue.Length - 1;
			if( nBegin > nEnd ) return string.Empty;
			return strValue.Substring( nBegin, nEnd - nBegin + 1 );
		}

		/// <summary>The characters from nBegin to the end; past the end gives "".</summary>
		public static string SubString( string strValue, int nBegin )
		{
			if( strValue == null ) return string.Empty;
			if( nBegin < 0 ) nBegin = 0;
			if( nBegin >= strValue.Length ) return string.Empty;
			return strValue.Substring( nBegin );
		}

		/// <summary>A new unique code: 32 hexadecimal digits, upper case, without dashes.</summary>
		public static string GetUniqueId()
		{
			return Guid.NewGuid().ToString( "N" ).ToUpperInvariant();
		}

		/// <summary>The MD5 of the text's UTF-8 bytes as 32 upper-case hexadecimal digits.</summary>
		public static string Md5( string strValue )
		{
			using( MD5 md5 = MD5.Create() )
			{
				byte[] hash = md5.ComputeHash( Encoding.UTF8.GetBytes( NullString( strValue ) ) );
				StringBuilder builder = new StringBuilder( hash.Length * 2 );
				for( int i = 0; i < hash.Length; i++ )
					builder.Append( hash[ i ].ToString( "X2" ) );
				return builder.ToString();
			}
		}

		/// <summary>nAmount characters picked at random from strChars.</summary>
		public static string GetRandomString( string strChars, int nAmount )
		{
			if( string.IsNullOrEmpty( strChars ) || nAmount <= 0 ) return string.Empty;
			StringBuilder builder = new StringBuilder( nAmount );
			lock( s_Random )
			{
				for( int i = 0; i < nAmount; i++ )
					builder.Append( strChars[ s_Random.Next( strChars.Length ) ] );
			}
			return builder.ToString();
		}
	}
}
