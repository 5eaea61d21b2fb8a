// STAND-IN, not part of the product: a plain static web server, standing in for the web servers
// that 007's WebHttpClient / HttpDownloadFile download from and that hold the update archive that
// 011's update.exe fetches (e.g. http://127.0.0.1:<port>/update.rar).
//   GET or HEAD /<path>   the file <data>/<path>, if it exists (other requests are left to the
//                         other handlers). Content-Type from the extension, Last-Modified from the
//                         file, Content-Disposition names the file.
//   Range: bytes=a-b,...  one satisfiable range gives 206 with Content-Range; several give 206
//                         multipart/byteranges; none satisfiable gives 416 (Content-Range: bytes */size).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;

namespace StubServer
{
	public class StaticFileServer : IStubHandler
	{
		private static readonly Dictionary<string, string> s_Types = new Dictionary<string, string>( StringComparer.OrdinalIgnoreCase )
		{
			{ ".txt", "text/plain; charset=utf-8" }, { ".htm", "text/html; charset=utf-8" }, { ".html", "text/html; charset=utf-8" },
			{ ".xml", "text/xml; charset=utf-8" }, { ".json", "application/json; charset=utf-8" }, { ".zip", "application/zip" },
		};

		public bool Handle( HttpListenerContext context, StubHost host )
		{
			string method = context.Request.HttpMethod;
			if( method != "GET" && method != "HEAD" )
				return false;
			string path = FileOf( host, context.Request.Url.AbsolutePath );
			if( path == null || !File.Exists( path ) )
				return false;
			byte[] content = File.ReadAllBytes( path );
			HttpListenerResponse response = context.Response;
			response.AddHeader( "Accept-Ranges", "bytes" );
			response.AddHeader( "Last-Modified", File.GetLastWriteTimeUtc( path ).ToString( "r", CultureInfo.InvariantCulture ) );
			response.AddHeader( "Content-Disposition", "attachment; filename=" + Path.GetFileName( path ) );
			string type;
			if( !s_Types.TryGetValue( Path.GetExtension( path ), out type ) )
				type = "application/octet-stream";

			string range = context.Request.Headers[ "Range" ];
			if( range == null )
			{
				Send( context, content, 200, type );
				return true;
			}
			List<long[]> parts = Ranges( range, content.LongLength );
			if( parts == null )
			{
				Send( context, content, 200, type );
				return true;
			}
			if( parts.Count == 0 )
			{
				response.AddHeader( "Content-Range", "bytes */" + content.Length );
				Send( context, new byte[ 0 ], 416, type );
				return true;
			}
			if( parts.Count == 1 )
			{
				response.AddHeader( "Content-Range", "bytes " + parts[ 0 ][ 0 ] + "-" + parts[ 0 ][ 1 ] + "/" + content.Length );
				Send( context, Slice( content, parts[ 0 ] ), 206, type );
				return true;
			}
			string boundary = Guid.NewGuid().ToString( "N" );
			MemoryStream body = new MemoryStream();
			foreach( long[] part in parts )
			{
				byte[] head = Encoding.ASCII.GetBytes( "--" + boundary + "\r\nContent-Type: " + type + "\r\nContent-Range: bytes "
					+ part[ 0 ] + "-" + part[ 1 ] + "/" + content.Length + "\r\n\r\n" );
				body.Write( head, 0, head.Length );
				byte[] slice = Slice( content, part );
				body.Write( slice, 0, slice.Length );
				body.Write( Encoding.ASCII.GetBytes( "\r\n" ), 0, 2 );
			}
			byte[] tail = Encoding.ASCII.GetBytes( "--" + boundary + "--\r\n" );
			body.Write( tail, 0, tail.Length );
			Send( context, body.ToArray(), 206, "multipart/byteranges; boundary=" + boundary );
			return true;
		}

		/// <summary>The file under the data folder that the URL path names, or null when it leaves the folder.</summary>
		private static string FileOf( StubHost host, string urlPath )
		{
			string root = Path.GetFullPath( host.DataFolder ).TrimEnd( Path.DirectorySeparatorChar ) + Path.DirectorySeparatorChar;
			string relative = Uri.UnescapeDataString( urlPath ).TrimStart( '/' ).Replace( '/', Path.DirectorySeparatorChar );
			if( relative.Length == 0 )
				return null;
			string full = Path.GetFullPath( Path.Combine( root, relative ) );
			return full.StartsWith( root, StringComparison.Ordinal ) ? full : null;
		}

		/// <summary>
		/// The satisfiable ranges as [first, last] pairs; an empty list when none is; null when the
		/// header is not a bytes range (then the whole file is sent).
		/// </summary>
		private static List<long[]> Ranges( string header, long size )
		{
			header = header.Trim();
			if( !header.StartsWith( "bytes=", StringComparison.OrdinalIgnoreCase ) )
				return null;
			List<long[]> parts = new List<long[]>();
			foreach( string item in header.Substring( 6 ).Split( ',' ) )
			{
				string[] ends = item.Trim().Split( '-' );
				if( ends.Length != 2 )
					return null;
				long first, last;
				if( ends[ 0 ].Trim().Length == 0 )
				{
					// "-n": the last n bytes.
					long count;
					if( !long.TryParse( ends[ 1 ], out count ) )
						return null;
					if( count <= 0 || size == 0 )
						continue;
					first = Math.Max( 0, size - count );
					last = size - 1;
				}
				else
				{
					if( !long.TryParse( ends[ 0 ], out first ) )
						return null;
					if( ends[ 1 ].Trim().Length == 0 )
						last = size - 1;
					else if( !long.TryParse( ends[ 1 ], out last ) )
						return null;
					if( last < first )
						return null;
					if( first >= size )
						continue;
					last = Math.Min( last, size - 1 );
				}
				parts.Add( new[] { first, last } );
			}
			return parts;
		}

		private static byte[] Slice( byte[] content, long[] part )
		{
			byte[] slice = new byte[ part[ 1 ] - part[ 0 ] + 1 ];
			Array.Copy( content, part[ 0 ], slice, 0, slice.Length );
			return slice;
		}

		private static void Send( HttpListenerContext context, byte[] body, int status, string type )
		{
			if( context.Request.HttpMethod == "HEAD" )
			{
				context.Response.StatusCode = status;
				context.Response.ContentType = type;
				context.Response.ContentLength64 = body.Length;
				context.Response.OutputStream.Close();
				return;
			}
			StubHost.Reply( context, body, status, type );
		}
	}
}
