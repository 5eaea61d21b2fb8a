using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using StubServer;

namespace Enterprise.Tests
{
	/// <summary>One StubServer for the whole test run, in this process, on a free port of 127.0.0.1.</summary>
	public static class Stub
	{
		private static StubHost s_Host;

		public static StubHost Host
		{
			get
			{
				lock( typeof( Stub ) )
				{
					if( s_Host == null )
					{
						TcpListener probe = new TcpListener( IPAddress.Loopback, 0 );
						probe.Start();
						int port = ( (IPEndPoint)probe.LocalEndpoint ).Port;
						probe.Stop();
						StubHost host = new StubHost { Port = port, DataFolder = Path.Combine( Path.GetTempPath(), "stubdata-" + Guid.NewGuid().ToString( "N" ) ) };
						Directory.CreateDirectory( host.DataFolder );
						Thread thread = new Thread( () => Program.Run( host ) ) { IsBackground = true };
						thread.Start();
						for( int i = 0; i < 400 && !Listening( port ); i++ )
							Thread.Sleep( 50 );
						s_Host = host;
					}
					return s_Host;
				}
			}
		}

		/// <summary>The stand-in's address, e.g. Stub.Url("/gettoken.aspx").</summary>
		public static string Url( string path )
		{
			return "http://127.0.0.1:" + Host.Port + path;
		}

		/// <summary>An address on 127.0.0.1 where nothing listens: a port just found free.</summary>
		public static string UnreachableUrl( string path )
		{
			TcpListener probe = new TcpListener( IPAddress.Loopback, 0 );
			probe.Start();
			int port = ( (IPEndPoint)probe.LocalEndpoint ).Port;
			probe.Stop();
			return "http://127.0.0.1:" + port + path;
		}

		private static bool Listening( int port )
		{
			try { using( new TcpClient( "127.0.0.1", port ) ) return true; }
			catch( SocketException ) { return false; }
		}
	}
}
