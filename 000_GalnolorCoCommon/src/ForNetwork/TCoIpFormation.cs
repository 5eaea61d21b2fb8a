using System;

namespace Galnolor.CoCommon.ForNetwork
{
	/// <summary>
	/// An address template (an IP address such as "10.0.0.10" or a MAC address such as
	/// "00-00-5E-00-53-01"), kept as given. A "*" part of the template stands for any part.
	/// </summary>
	public class TCoIpFormation
	{
		private static readonly char[] s_Separators = new char[] { '.', ':', '-' };

		private string m_strName;
		private string m_strOriginalAddress;

		public TCoIpFormation( string strAddress )
			: this( "", strAddress )
		{
		}

		public TCoIpFormation( string strName, string strAddress )
		{
			m_strName = ( strName ?? "" ).Trim();
			m_strOriginalAddress = ( strAddress ?? "" ).Trim();
		}

		/// <summary>The address as it was given.</summary>
		public string OriginalAddress
		{
			get { return m_strOriginalAddress; }
		}

		/// <summary>
		/// True when the other address matches this one part by part (case is ignored); with
		/// bWildcard a "*" part of this address matches any part.
		/// </summary>
		public bool Match( TCoIpFormation formation, bool bWildcard )
		{
			if( formation == null )
				return false;
			string[] mine = m_strOriginalAddress.Split( s_Separators );
			string[] other = formation.OriginalAddress.Split( s_Separators );
			if( mine.Length != other.Length )
				return false;
			for( int i = 0; i < mine.Length; i++ )
			{
				if( bWildcard && mine[ i ] == "*" )
					continue;
				if( !string.Equals( mine[ i ], other[ i ], StringComparison.OrdinalIgnoreCase ) )
					return false;
			}
			return true;
		}
	}
}
