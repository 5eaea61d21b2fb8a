using System;
using System.Collections;
using System.Globalization;

namespace Galnolor.CoCommon
{
	/// <summary>
	/// Conversions between values and their JSON form as JSON uses it: each value is kept as text
	/// in an ArrayList element (numbers and dates in the invariant culture). In the array helpers
	/// bDistinct keeps only the first of equal values.
	/// </summary>
	public class TCoJsonHelper
	{
		/// <summary>The text form of a date and time in JSON.</summary>
		public const string DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss.fff";

		public static string JsonDateTimeToString( DateTime dtValue )
		{
			return dtValue.ToString( DATETIME_FORMAT, CultureInfo.InvariantCulture );
		}

		/// <summary>Reads a date written by JsonDateTimeToString (or any invariant date text); other text gives DateTime.MinValue.</summary>
		public static DateTime JsonStringToDateTime( string strValue )
		{
			DateTime dtValue;
			if( strValue == null ) return DateTime.MinValue;
			if( DateTime.TryParseExact( strValue.Trim(), DATETIME_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtValue ) )
				return dtValue;
			if( DateTime.TryParse( strValue.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out dtValue ) )
				return dtValue;
			return DateTime.MinValue;
		}

		/// <summary>As JsonDateTimeToString, but dtNull (the no-value date) is written as "".</summary>
		public static string JsonDateTimeToString( DateTime dtValue, DateTime dtNull )
		{
			return dtValue == dtNull ? string.Empty : JsonDateTimeToString( dtValue );
		}

		/// <summary>As JsonStringToDateTime, but empty or unreadable text gives dtNull.</summary>
		public static DateTime JsonStringToDateTime( string strValue, DateTime dtNull )
		{
			DateTime dtValue = JsonStringToDateTime( strValue );
			return dtValue == DateTime.MinValue ? dtNull : dtValue;
		}

		#region string

		public static ArrayList JsonStringArrayToElement( string[] array, bool bDistinct )
		{
			ArrayList element = new ArrayList();
			if( array == null ) return element;
			for( int i = 0; i < array.Length; i++ )
				AddText( element, array[ i ], bDistinct );
			return element;
		}

		public static string[] JsonElementToStringArray( ArrayList element )
		{
			if( element == null ) return new string[ 0 ];
			string[] array = new string[ element.Count ];
			for( int i = 0; i < element.Count; i++ )
				array[ i ] = ToText( element[ i ] );
			return array;
		}

		public static string JsonStringArrayToString( string[] array, bool bDistinct )
		{
			return JSON.JsonEncode( JsonStringArrayToElement( array, bDistinct ) );
		}

		/// <summary>Reads a JSON array of strings; text that is not a JSON array gives null.</summary>
		public static string[] JsonStringToStringArray( string strJson, bool bDistinct )
		{
			ArrayList element = JSON.JsonDecode( strJson ) as ArrayList;
			if( element == null ) return null;
			string[] array = JsonElementToStringArray( element );
			if( !bDistinct ) return array;
			return JsonElementToStringArray( JsonStringArrayToElement( array, true ) );
		}

		#endregion

		#region int, long, decimal, DateTime

		public static ArrayList JsonIntegerArrayToElement( int[] array, bool bDistinct )
		{
			ArrayList element = new ArrayList();
			if( array == null ) return element;
			for( int i = 0; i < array.Length; i++ )
				AddText( element, array[ i ].ToString( CultureInfo.InvariantCulture ), bDistinct );
			return element;
		}

		public static int[] JsonElementToIntegerArray( ArrayList element )
		{
			if( element == null ) return new int[ 0 ];
			int[] array = new int[ element.Count ];
			for( int i = 0; i < element.Count; i++ )
				array[ i ] = int.Parse( ToText( element[ i ] ), NumberStyles.Integer, CultureInfo.InvariantCulture );
			return array;
		}

		public static ArrayList JsonLongArrayToElement( long[] array, bool bDistinct )
		{
			ArrayList element = new ArrayList();
			if( array == null ) return element;
			for( int i = 0; i < array.Length; i++ )
				AddText( element, array[ i ].ToString( CultureInfo.InvariantCulture ), bDistinct );
			return element;
		}

		public static long[] JsonElementToLongArray( ArrayList element )
		{
			if( element == null ) return new long[ 0 ];
			long[] array = new long[ element.Count ];
			for( int i = 0; i < element.Count; i++ )
				array[ i ] = long.Parse( ToText( element[ i ] ), NumberStyles.Integer, CultureInfo.InvariantCulture );
			return array;
		}

		public static ArrayList JsonDecimalArrayToElement( decimal[] array, bool bDistinct )
		{
			ArrayList element = new ArrayList();
			if( array == null ) return element;
			for( int i = 0; i < array.Length; i++ )
				AddText( element, array[ i ].ToString( CultureInfo.InvariantCulture ), bDistinct );
			return element;
		}

		public static decimal[] JsonElementToDecimalArray( ArrayList element )
		{
			if( element == null ) return new decimal[ 0 ];
			decimal[] array = new decimal[ element.Count ];
			for( int i = 0; i < element.Count; i++ )
				array[ i ] = decimal.Parse( ToText( element[ i ] ), NumberStyles.Number, CultureInfo.InvariantCulture );
			return array;
		}

		public static ArrayList JsonDateTimeArrayToElement( DateTime[] array, bool bDistinct )
		{
			ArrayList element = new ArrayList();
			if( array == null ) return element;
			for( int i = 0; i < array.Length; i++ )
				AddText( element, JsonDateTimeToString( array[ i ] ), bDistinct );
			return element;
		}

		public static DateTime[] JsonElementToDateTimeArray( ArrayList element )
		{
			if( element == null ) return new DateTime[ 0 ];
			DateTime[] array = new DateTime[ element.Count ];
			for( int i = 0; i < element.Count; i++ )
				array[ i ] = JsonStringToDateTime( ToText( element[ i ] ) );
			return array;
		}

		#endregion

		private static void AddText( ArrayList element, string strValue, bool bDistinct )
		{
			if( bDistinct && element.Contains( strValue ) ) return;
			element.Add( strValue );
		}

		/// <summary>An element value as text: JSON gives numbers as double, which are written back without exponent where they are whole.</summary>
		private static string ToText( object value )
		{
			if( value == null ) return null;
			if( value is double )
			{
				double dValue = (double)value;
				if( Math.Floor( dValue ) == dValue && Math.Abs( dValue ) < 1e15 )
					return ( (long)dValue ).ToString( CultureInfo.InvariantCulture );
				return dValue.ToString( "R", CultureInfo.InvariantCulture );
			}
			if( value is bool ) return (bool)value ? "true" : "false";
			return Convert.ToString( value, CultureInfo.InvariantCulture );
		}
	}
}
