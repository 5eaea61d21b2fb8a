using System;
using System.Globalization;

namespace Galnolor.CoCommon
{
	/// <summary>A time of day: hour (0-23), minute and second (0-59).</summary>
	[Serializable]
	public class TCoTime
	{
		private int m_nHour;
		private int m_nMinute;
		private int m_nSecond;

		public TCoTime()
		{
		}

		public TCoTime( int nHour, int nMinute, int nSecond )
		{
			Hour = nHour;
			Minute = nMinute;
			Second = nSecond;
		}

		public int Hour
		{
			get { return m_nHour; }
			set
			{
				if( value < 0 || value > 23 ) throw new ArgumentOutOfRangeException( "value" );
				m_nHour = value;
			}
		}

		public int Minute
		{
			get { return m_nMinute; }
			set
			{
				if( value < 0 || value > 59 ) throw new ArgumentOutOfRangeException( "value" );
				m_nMinute = value;
			}
		}

		public int Second
		{
			get { return m_nSecond; }
			set
			{
				if( value < 0 || value > 59 ) throw new ArgumentOutOfRangeException( "value" );
				m_nSecond = value;
			}
		}

		/// <summary>Back to 00:00:00.</summary>
		public void Clear()
		{
			m_nHour = 0;
			m_nMinute = 0;
			m_nSecond = 0;
		}

		/// <summary>The stored form, "H:m:s" without leading zeros.</summary>
		public override string ToString()
		{
			return ToString( false );
		}

		/// <summary>With bPadding each part has two digits ("08:05:00"); without, none ("8:5:0").</summary>
		public string ToString( bool bPadding )
		{
			string strFormat = bPadding ? "{0:00}:{1:00}:{2:00}" : "{0}:{1}:{2}";
			return string.Format( CultureInfo.InvariantCulture, strFormat, m_nHour, m_nMinute, m_nSecond );
		}

		/// <summary>
		/// Reads "H", "H:m" or "H:m:s" (with or without leading zeros); anything else throws
		/// FormatException, a part out of range ArgumentOutOfRangeException.
		/// </summary>
		public static TCoTime Parse( string strTime )
		{
			if( strTime == null ) throw new ArgumentNullException( "strTime" );
			string[] parts = strTime.Trim().Split( ':' );
			if( parts.Length < 1 || parts.Length > 3 ) throw new FormatException();
			int[] values = new int[ 3 ];
			for( int i = 0; i < parts.Length; i++ )
				values[ i ] = int.Parse( parts[ i ].Trim(), NumberStyles.None, CultureInfo.InvariantCulture );
			return new TCoTime( values[ 0 ], values[ 1 ], values[ 2 ] );
		}
	}
}
