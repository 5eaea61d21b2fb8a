/*
 * Each conversion trims the text and uses TryParse, so null, empty or malformed input yields the
 * default; one-argument forms default to 0 or DateTime.MinValue.
 */
using System;

namespace Galnolor.CoCommon.ForAffair
{
	/// <summary>Text to number and date conversions that give a default instead of throwing.</summary>
	public class TCoTranslateAffair
	{
		public static int StrToInt( string value )
		{
			return StrToInt( value, 0 );
		}

		public static int StrToInt( string value, int defaultValue )
		{
			int result;
			// Null becomes empty, which fails; " 42 " gives 42, while "4x" or an out-of-range
			// number gives defaultValue.
			return int.TryParse( ( value ?? "" ).Trim(), out result ) ? result : defaultValue;
		}

		public static long StrToLong( string value, long defaultValue )
		{
			long result;
			return long.TryParse( ( value ?? "" ).Trim(), out result ) ? result : defaultValue;
		}

		public static DateTime StrToDateTime( string value )
		{
			return StrToDateTime( value, DateTime.MinValue );
		}

		public static DateTime StrToDateTime( string value, DateTime defaultValue )
		{
			DateTime result;
			// Parsing follows the current culture's date formats.
			return DateTime.TryParse( ( value ?? "" ).Trim(), out result ) ? result : defaultValue;
		}
	}
}
