using System;
using System.Collections;

namespace Galnolor.CoDatabase
{
	/// <summary>
	/// An integer code of an open enumeration (a type, a state, a unit kind...). Unknown
	/// (-1, as the Unknown member of the enumerations it carries) is the no-value marker: a record's constructor sets it and TBoDatum's JSON
	/// helpers leave it out. Default is the code 0. Compared by value.
	/// </summary>
	[Serializable]
	public struct CoEnumerateInteger : IComparable, IComparable<CoEnumerateInteger>, IEquatable<CoEnumerateInteger>
	{
		public static readonly CoEnumerateInteger Unknown = new CoEnumerateInteger( -1 );
		public static readonly CoEnumerateInteger Default = new CoEnumerateInteger( 0 );

		private int m_nValue;

		public CoEnumerateInteger( int nValue )
		{
			m_nValue = nValue;
		}

		/// <summary>The code; public and settable so that XmlSerializer writes and reads it.</summary>
		public int Value
		{
			get { return m_nValue; }
			set { m_nValue = value; }
		}

		public static bool operator ==( CoEnumerateInteger left, CoEnumerateInteger right )
		{
			return left.m_nValue == right.m_nValue;
		}

		public static bool operator !=( CoEnumerateInteger left, CoEnumerateInteger right )
		{
			return left.m_nValue != right.m_nValue;
		}

		public bool Equals( CoEnumerateInteger other )
		{
			return m_nValue == other.m_nValue;
		}

		public override bool Equals( object obj )
		{
			return obj is CoEnumerateInteger && ( (CoEnumerateInteger)obj ).m_nValue == m_nValue;
		}

		public override int GetHashCode()
		{
			return m_nValue;
		}

		public int CompareTo( CoEnumerateInteger other )
		{
			return m_nValue.CompareTo( other.m_nValue );
		}

		public int CompareTo( object obj )
		{
			if( obj == null ) return 1;
			return CompareTo( (CoEnumerateInteger)obj );
		}

		public override string ToString()
		{
			return m_nValue.ToString();
		}

		/// <summary>The JSON form: the code as text.</summary>
		public string Json()
		{
			return m_nValue.ToString();
		}

		/// <summary>Reads the JSON form back; text that is not a number gives Unknown.</summary>
		public static CoEnumerateInteger JsonParse( string strJson )
		{
			int nValue;
			if( strJson == null || !int.TryParse( strJson.Trim(), out nValue ) )
				return Unknown;
			return new CoEnumerateInteger( nValue );
		}

		/// <summary>An array as a JSON element (an ArrayList of code texts); bDistinct drops repeats.</summary>
		public static ArrayList JsonArrayToElement( CoEnumerateInteger[] array, bool bDistinct )
		{
			ArrayList element = new ArrayList();
			if( array == null ) return element;
			for( int i = 0; i < array.Length; i++ )
			{
				string strValue = array[ i ].Json();
				if( bDistinct && element.Contains( strValue ) ) continue;
				element.Add( strValue );
			}
			return element;
		}

		public static CoEnumerateInteger[] JsonElementToArray( ArrayList element )
		{
			if( element == null ) return new CoEnumerateInteger[ 0 ];
			CoEnumerateInteger[] array = new CoEnumerateInteger[ element.Count ];
			for( int i = 0; i < element.Count; i++ )
				array[ i ] = JsonParse( Convert.ToString( element[ i ], System.Globalization.CultureInfo.InvariantCulture ) );
			return array;
		}
	}
}
