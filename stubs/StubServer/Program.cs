// STAND-IN, not part of the product: one small HTTP server on 127.0.0.1 that stands in for the
// platform's servers (token service, EPS data service, authentic service, file services, the
// client's business endpoint, the update archive). Each server is one source file here with a
// class that implements IStubHandler; Program finds them all and hands each request to the first
// that takes it. Nothing is canned: each handler keeps what it is sent (memory or the data folder).
//
//   mono StubServer.exe [--port 8090] [--data ./stubdata] [--settings stub.settings] [--set key=value ...]
//
// A settings file holds key=value lines; --set overrides one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace StubServer
{
	public interface IStubHandler
	{
		/// <summary>Answers the request and returns true, or returns false to leave it to another handler.</summary>
		bool Handle( HttpListenerContext context, StubHost host );
	}

	public class StubHost
	{
		public int Port;
		public string DataFolder;
		public readonly Dictionary<string, string> Settings = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase );

		public string Setting( string key, string defaultValue )
		{
			string value;
			return Settings.TryGetValue( key, out value ) ? value : defaultValue;
		}

		public static string ReadBody( HttpListenerContext context )
		{
			using( StreamReader reader = new StreamReader( context.Request.InputStream, Encoding.UTF8 ) )
				return reader.ReadToEnd();
		}

		public static void Reply( HttpListenerContext context, string text, int status = 200, string contentType = "text/plain; charset=utf-8" )
		{
			Reply( context, Encoding.UTF8.GetBytes( text ?? "" ), status, contentType );
		}

		public static void Reply( HttpListenerContext context, byte[] body, int status, string contentType )
		{
			context.Response.StatusCode = status;
			context.Response.ContentType = contentType;
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write( body, 0, body.Length );
			context.Response.OutputStream.Close();
		}
	}

	public static class Program
	{
		public static int Main( string[] args )
		{
			StubHost host = new StubHost { Port = 8090, DataFolder = "stubdata" };
			for( int i = 0; i + 1 < args.Length; i += 2 )
			{
				switch( args[ i ] )
				{
					case "--port": host.Port = int.Parse( args[ i + 1 ] ); break;
					case "--data": host.DataFolder = args[ i + 1 ]; break;
					case "--settings": LoadSettings( host, args[ i + 1 ] ); break;
					case "--set":
						string[] pair = args[ i + 1 ].Split( new[] { '=' }, 2 );
						host.Settings[ pair[ 0 ] ] = pair.Length > 1 ? pair[ 1 ] : "";
						break;
					default: Console.Error.WriteLine( "unknown option " + args[ i ] ); return 2;
				}
			}
			Directory.CreateDirectory( host.DataFolder );
			Run( host );
			return 0;
		}

		private static void LoadSettings( StubHost host, string path )
		{
			foreach( string line in File.ReadAllLines( path ) )
			{
				string trimmed = line.Trim();
				if( trimmed.Length == 0 || trimmed.StartsWith( "#" ) || !trimmed.Contains( "=" ) )
					continue;
				string[] pair = trimmed.Split( new[] { '=' }, 2 );
				host.Settings[ pair[ 0 ].Trim() ] = pair[ 1 ].Trim();
			}
		}

		public static void Run( StubHost host )
		{
			List<IStubHandler> handlers = typeof( Program ).Assembly.GetTypes()
				.Where( t => typeof( IStubHandler ).IsAssignableFrom( t ) && !t.IsAbstract && !t.IsInterface )
				.OrderBy( t => t.Name )
				.Select( t => (IStubHandler)Activator.CreateInstance( t ) ).ToList();
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add( "http://127.0.0.1:" + host.Port + "/" );
			listener.Start();
			Console.WriteLine( "StubServer listening on http://127.0.0.1:" + host.Port + "/ data " + Path.GetFullPath( host.DataFolder ) );
			while( true )
			{
				HttpListenerContext context = listener.GetContext();
				ThreadPool.QueueUserWorkItem( _ => Serve( context, host, handlers ) );
			}
		}

		private static void Serve( HttpListenerContext context, StubHost host, List<IStubHandler> handlers )
		{
			try
			{
				foreach( IStubHandler handler in handlers )
				{
					if( handler.Handle( context, host ) )
						return;
				}
				StubHost.Reply( context, "no stand-in for " + context.Request.Url.AbsolutePath, 404 );
			}
			catch( Exception ex )
			{
				Console.Error.WriteLine( ex );
				try { StubHost.Reply( context, ex.Message, 500 ); } catch( Exception ) { }
			}
		}
	}
}
