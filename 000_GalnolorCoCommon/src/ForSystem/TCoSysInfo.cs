/*
 * Lists the machine's network adapters, skipping loopback ones, and gives each as a
 * TCoSINetworkAdapter holding its physical address as upper-case hex bytes joined by colons.
 */
using System;
using System.Net.NetworkInformation;
using System.Text;

namespace Galnolor.CoCommon.ForSystem
{
	/// <summary>Facts about this machine.</summary>
	public class TCoSysInfo
	{
		/// <summary>The network adapters other than loopback, in the order the system lists them.</summary>
		public static TCoSINetworkAdapters GetNetworkAdapters()
		{
			TCoSINetworkAdapters adapters = new TCoSINetworkAdapters();
			NetworkInterface[] interfaces;
			try
			{
				interfaces = NetworkInterface.GetAllNetworkInterfaces();
			}
			catch( NetworkInformationException )
			{
				// When the system cannot enumerate its interfaces, an empty list comes back
				// instead of an exception.
				return adapters;
			}
			foreach( NetworkInterface item in interfaces )
			{
				if( item.NetworkInterfaceType == NetworkInterfaceType.Loopback ) continue;
				// An adapter without a physical address gives no bytes, so its text is "". Bytes
				// 0x00 and 0x1A give "00:1A".
				byte[] address = item.GetPhysicalAddress().GetAddressBytes();
				StringBuilder builder = new StringBuilder();
				for( int i = 0; i < address.Length; i++ )
				{
					if( i > 0 ) builder.Append( ':' );
					builder.Append( address[ i ].ToString( "X2" ) );
				}
				adapters.Add( new TCoSINetworkAdapter( builder.ToString() ) );
			}
			return adapters;
		}
	}
}
