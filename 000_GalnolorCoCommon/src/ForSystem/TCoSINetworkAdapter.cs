using System;

namespace Galnolor.CoCommon.ForSystem
{
	/// <summary>A network adapter of this machine.</summary>
	public class TCoSINetworkAdapter
	{
		private string m_strMACAddress;

		public TCoSINetworkAdapter( string strMACAddress )
		{
			m_strMACAddress = strMACAddress ?? string.Empty;
		}

		/// <summary>The physical address as "00:1A:2B:3C:4D:5E", or "" where the adapter has none.</summary>
		public string MACAddress
		{
			get { return m_strMACAddress; }
		}
	}
}
