// STAND-IN, not part of the product: the data sync server that 007's DataSyncClient holds a long
// session with. It keeps, per channel, the bulletins it is sent, and pushes them to subscribers.
//   POST /datasync/publish?channel=<name>   body: one bulletin (bytes); kept in memory, appended to
//                                           the channel; the reply is the channel's bulletin count.
//   POST /datasync                          Authorization: a token from the token service
//                                           (TokenServer; sealed with token.seal, not expired), else
//                                           401. Body: the channel name (UTF-8). The reply streams
//                                           (chunked) the channel's bulletins from the first, then new
//                                           ones as they come, each as byte 1 + 4-byte big-endian
//                                           length + payload + 16-byte MD5 of the payload; byte 0 every
//                                           sync.heartbeat ms (default 1000) while nothing is new. It
//                                           ends when the client goes away.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Galnolor.CoCrypto;

namespace StubServer
{
	public class DataSyncServer : IStubHandler
	{
		private readonly Dictionary<string, List<byte[]>> m_Channels = new Dictionary<string, List<byte[]>>();

		public bool Handle( HttpListenerContext context, StubHost host )
		{
			string path = context.Request.Url.AbsolutePath.ToLowerInvariant().TrimEnd( '/' );
			if( context.Request.HttpMethod != "POST" )
				return false;
			if( path.EndsWith( "/datasync/publish" ) )
			{
				string channel = context.Request.QueryString[ "channel" ] ?? "";
				byte[] bulletin = ReadAll( context.Request.InputStream );
				int count;
				lock( m_Channels )
				{
					List<byte[]> list;
					if( !m_Channels.TryGetValue( channel, out list ) )
						m_Channels[ channel ] = list = new List<byte[]>();
					list.Add( bulletin );
					count = list.Count;
					Monitor.PulseAll( m_Channels );
				}
				StubHost.Reply( context, count.ToString() );
				return true;
			}
			if( path.EndsWith( "/datasync" ) )
			{
				string refusal = CheckToken( host, context.Request.Headers[ "Authorization" ] );
				if( refusal != null )
				{
					StubHost.Reply( context, refusal, 401 );
					return true;
				}
				string name = Encoding.UTF8.GetString( ReadAll( context.Request.InputStream ) ).Trim();
				Push( context, name, int.Parse( host.Setting( "sync.heartbeat", "1000" ) ) );
				return true;
			}
			return false;
		}

		/// <summary>Null when the token was sealed with the token service's seal key and has not expired, else why not.</summary>
		private static string CheckToken( StubHost host, string token )
		{
			if( string.IsNullOrEmpty( token ) )
				return "no token";
			TSecureSeal seal = null;
			try
			{
				seal = TSecureMetier.DecodeSeal( host.Setting( "token.seal", "sealkey" ), TSecureMetier.DecodeToken( token ).Seal );
			}
			catch( Exception )
			{
			}
			if( seal == null )
				return "invalid token";
			return seal.Expired() ? "token expired" : null;
		}

		private void Push( HttpListenerContext context, string channel, int heartbeat )
		{
			HttpListenerResponse response = context.Response;
			response.StatusCode = 200;
			response.ContentType = "application/octet-stream";
			response.SendChunked = true;
			Stream output = response.OutputStream;
			int sent = 0;
			try
			{
				while( true )
				{
					List<byte[]> pending = new List<byte[]>();
					lock( m_Channels )
					{
						List<byte[]> list;
						if( !m_Channels.TryGetValue( channel, out list ) || list.Count <= sent )
						{
							Monitor.Wait( m_Channels, heartbeat );
							m_Channels.TryGetValue( channel, out list );
						}
						if( list != null && list.Count > sent )
						{
							pending.AddRange( list.GetRange( sent, list.Count - sent ) );
							sent = list.Count;
						}
					}
					if( pending.Count == 0 )
						output.Write( new byte[] { 0 }, 0, 1 );
					foreach( byte[] bulletin in pending )
					{
						byte[] packet = Packet( bulletin );
						output.Write( packet, 0, packet.Length );
					}
					output.Flush();
				}
			}
			catch( Exception )
			{
				// The client went away.
			}
			finally
			{
				try { output.Close(); } catch( Exception ) { }
			}
		}

		private static byte[] Packet( byte[] payload )
		{
			MemoryStream packet = new MemoryStream();
			packet.WriteByte( 1 );
			int length = payload.Length;
			packet.Write( new[] { (byte)( length >> 24 ), (byte)( length >> 16 ), (byte)( length >> 8 ), (byte)length }, 0, 4 );
			packet.Write( payload, 0, payload.Length );
			using( MD5 md5 = MD5.Create() )
			{
				byte[] digest = md5.ComputeHash( payload );
				packet.Write( digest, 0, digest.Length );
			}
			return packet.ToArray();
		}

		private static byte[] ReadAll( Stream input )
		{
			MemoryStream memory = new MemoryStream();
			input.CopyTo( memory );
			return memory.ToArray();
		}
	}
}
