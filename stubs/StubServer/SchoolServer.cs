// STAND-IN, not part of the product: the business site that 001's client calls (TBaseRequest),
//   BusinessURL + /HttpService/School.aspx, a form post of action, params (a JSON array) and token,
// answered as JSON {flag, msg, data} (flag 1: done, 0: refused, msg says why):
//   login [usercode, password, clientid]  the user's data and the works' file configuration; a
//                                         wrong password is refused; the user is kept as signed in
//   getversion []                         the version offered {version, message, url}
//   changefileuploadstate [filecode, state]  the file's upload state, kept per file code
//   tc [usercode]                         signs the user out; one not signed in is refused
// Kept in <data>/school/: online.json (signed-in users), states.json (upload state per file code).
// Settings: school.user.<code>=<password> (users; teacher01 / 123456 while none is set),
// school.username.<code>, school.unitcode / school.unitname / school.unittype (the user's unit),
// school.manageurl (file manage service, default 127.0.0.1:<port>), school.videobirate (2048),
// school.type<0-3>.limit / .filter (the four lists), school.version (1.1.0), school.version.message,
// school.version.url (default http://127.0.0.1:<port>/update.rar).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using Newtonsoft.Json.Linq;

namespace StubServer
{
	public class SchoolServer : IStubHandler
	{
		private static readonly string[] TYPE_FILTERS =
		{
			"视频|*.mp4;*.flv;*.avi;*.mkv",
			"文档|*.doc;*.docx;*.pdf;*.txt",
			"课件|*.ppt;*.pptx;*.pdf",
			"文档|*.doc;*.docx;*.pdf;*.txt"
		};

		private readonly object m_Lock = new object();

		public bool Handle( HttpListenerContext context, StubHost host )
		{
			if( !context.Request.Url.AbsolutePath.ToLowerInvariant().EndsWith( "/httpservice/school.aspx" ) )
				return false;

			NameValueCollection form = HttpUtility.ParseQueryString( StubHost.ReadBody( context ) );
			string action = form[ "action" ] ?? "";
			JArray args;
			try
			{
				args = JArray.Parse( string.IsNullOrEmpty( form[ "params" ] ) ? "[]" : form[ "params" ] );
			}
			catch( Exception )
			{
				StubHost.Reply( context, Result( 0, "params is not a JSON array", null ).ToString(), 200, "application/json; charset=utf-8" );
				return true;
			}

			JObject reply;
			lock( m_Lock )
			{
				switch( action.ToLowerInvariant() )
				{
					case "login": reply = Login( host, Arg( args, 0 ), Arg( args, 1 ), Arg( args, 2 ) ); break;
					case "getversion": reply = GetVersion( host ); break;
					case "changefileuploadstate": reply = ChangeFileUploadState( host, Arg( args, 0 ), Arg( args, 1 ) ); break;
					case "tc": reply = Logout( host, Arg( args, 0 ) ); break;
					default: reply = Result( 0, "unknown action " + action, null ); break;
				}
			}
			StubHost.Reply( context, reply.ToString( Newtonsoft.Json.Formatting.None ), 200, "application/json; charset=utf-8" );
			return true;
		}

		private static string Arg( JArray args, int index )
		{
			return index < args.Count && args[ index ].Type != JTokenType.Null ? args[ index ].ToString() : "";
		}

		private static JObject Result( int flag, string message, JToken data )
		{
			return new JObject { { "flag", flag }, { "msg", message }, { "data", data ?? JValue.CreateNull() } };
		}

		/// <summary>The password of a user code, or null when the stand-in has no such user.</summary>
		private static string Password( StubHost host, string userCode )
		{
			if( string.IsNullOrEmpty( userCode ) )
				return null;
			bool anyUser = host.Settings.Keys.Any( k => k.StartsWith( "school.user.", StringComparison.OrdinalIgnoreCase ) );
			if( anyUser )
				return host.Setting( "school.user." + userCode, null );
			return userCode == "teacher01" ? "123456" : null;
		}

		private JObject Login( StubHost host, string userCode, string password, string clientId )
		{
			string known = Password( host, userCode );
			if( known == null || known != password )
				return Result( 0, "用户名或密码错误", null );

			string token = Guid.NewGuid().ToString( "N" );
			JObject online = Load( host, "online.json" );
			online[ userCode ] = new JObject { { "token", token }, { "clientid", clientId }, { "time", DateTime.Now.ToString( "s" ) } };
			Save( host, "online.json", online );

			int unitType = int.Parse( host.Setting( "school.unittype", "1" ) );
			string unitCode = host.Setting( "school.unitcode", "school01" );
			JObject user = new JObject
			{
				{ "usercode", userCode },
				{ "username", host.Setting( "school.username." + userCode, userCode ) },
				{ "usertoken", token },
				{ "unittype", unitType },
				{ "unitcode", unitCode },
				{ "unitname", host.Setting( "school.unitname", "School " + unitCode ) },
				{ "shortname", host.Setting( "school.shortname", unitCode ) }
			};
			JObject file = new JObject
			{
				{ "manageurl", host.Setting( "school.manageurl", "127.0.0.1:" + host.Port ) },
				{ "unittype", unitType },
				{ "unitcode", unitCode },
				{ "videobirate", int.Parse( host.Setting( "school.videobirate", "2048" ) ) }
			};
			for( int i = 0; i < 4; i++ )
			{
				file[ "type" + i ] = new JObject
				{
					{ "filetype", i },
					{ "limit", int.Parse( host.Setting( "school.type" + i + ".limit", "3" ) ) },
					{ "filter", host.Setting( "school.type" + i + ".filter", TYPE_FILTERS[ i ] ) }
				};
			}
			return Result( 1, "登录成功", new JObject { { "user", user }, { "file", file } } );
		}

		private JObject GetVersion( StubHost host )
		{
			JObject version = new JObject
			{
				{ "version", host.Setting( "school.version", "1.1.0" ) },
				{ "message", host.Setting( "school.version.message", "" ) },
				{ "url", host.Setting( "school.version.url", "http://127.0.0.1:" + host.Port + "/update.rar" ) }
			};
			return Result( 1, "", version );
		}

		/// <summary>States are those of the client's UploadStateEnum: 0 not begun, 1 going, 2 finished, 3 failed.</summary>
		private JObject ChangeFileUploadState( StubHost host, string fileCode, string state )
		{
			int value;
			if( fileCode.Length == 0 || !int.TryParse( state, out value ) || value < 0 || value > 3 )
				return Result( 0, "bad file code or state", null );
			JObject states = Load( host, "states.json" );
			states[ fileCode ] = value;
			Save( host, "states.json", states );
			return Result( 1, "", null );
		}

		private JObject Logout( StubHost host, string userCode )
		{
			JObject online = Load( host, "online.json" );
			if( userCode.Length == 0 || online[ userCode ] == null )
				return Result( 0, "用户未登录", null );
			online.Remove( userCode );
			Save( host, "online.json", online );
			return Result( 1, "", null );
		}

		private static string FilePath( StubHost host, string name )
		{
			return Path.Combine( host.DataFolder, "school", name );
		}

		public static JObject Load( StubHost host, string name )
		{
			string path = FilePath( host, name );
			return File.Exists( path ) ? JObject.Parse( File.ReadAllText( path ) ) : new JObject();
		}

		private static void Save( StubHost host, string name, JObject value )
		{
			Directory.CreateDirectory( Path.Combine( host.DataFolder, "school" ) );
			File.WriteAllText( FilePath( host, name ), value.ToString() );
		}
	}
}
