using System;

namespace Galnolor.CoCommon.ForSystem
{
	/// <summary>A network adapter of this machine.</summary>
	public class TCoSINetworkAdapter
	{
		private string m_strName;
		private string m_strDescription;
		private string m_strMACAddress;

		public TCoSINetworkAdapter( string strName, string strDescription, string strMACAddress )
		{
			m_strName = strName ?? string.Empty;
			m_strDescription = strDescription ?? string.Empty;
			m_strMACAddress = strMACAddress ?? string.Empty;
		}

		public string Name
		{
			get { return m_strName; }
		}

		public string Description
		{
			get { return m_strDescription; }
		}

		/// <summary>The physical address as "00:1A:2B:3C:4D:5E", or "" where the adapter has none.</summary>
		public string MACAddress
		{
			get { return m_strMACAddress; }
		}
	}
}
