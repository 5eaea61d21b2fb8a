// STAND-IN, not part of the product: the authentic (sign-in) service that 008's
// TSoAuthenticService calls through TBoHttpService.CallMethod at <root>/HttpService/Authentication.aspx
// (class "Authentication"). Each call is read with 010's TSoAuthService.GetMethodParameter and
// answered with its GetOutputResult. It keeps users (as 008's TSoAuthUserInfo JSON, their mappings
// in their Privaters), signed-in tokens and disabled addresses in memory and in
// <data folder>/authentic.json.
// UserLogin(type, code, password) gives a new token, or no value when the user is unknown, the
// password or type (when given) differs, the user's state is Disabled, or the caller's address
// matches a disabled address template. A token is good until LogoutToken, or until its user is
// deleted. GetUserIdentity gives {"Code","Type","DataKey"} (DataKey: the user's entity code).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForNetwork;
using Galnolor.SoAuthService;
using Galnolor.SoAuthenticService;

namespace StubServer
{
	public class AuthenticServer : IStubHandler
	{
		private static readonly TSoAuthService s_Codec = new TSoAuthService( "127.0.0.1" );

		private readonly object m_Lock = new object();
		private bool m_bLoaded;
		private TSoAuthUserInfos m_Users = new TSoAuthUserInfos();
		private List<KeyValuePair<string, string>> m_Tokens = new List<KeyValuePair<string, string>>(); // token, user code
		private TSoAuthIpTemplates m_DisableIps = new TSoAuthIpTemplates();

		public bool Handle( HttpListenerContext context, StubHost host )
		{
			if( !context.Request.Url.AbsolutePath.EndsWith( "/HttpService/Authentication.aspx", StringComparison.OrdinalIgnoreCase ) )
				return false;

			MemoryStream body = new MemoryStream();
			context.Request.InputStream.CopyTo( body );
			body.Position = 0;
			TMethodParameter call = s_Codec.GetMethodParameter( body );
			if( call == null )
			{
				StubHost.Reply( context, "the call does not parse", 400 );
				return true;
			}
			string[] p = call.Parameter.Cast<string>().ToArray();
			string reply;
			lock( m_Lock )
			{
				Load( host );
				reply = Call( call.MethodName, p, context.Request.RemoteEndPoint.Address.ToString() );
				if( reply != null )
					Save( host );
			}
			if( reply == null )
				StubHost.Reply( context, "no stand-in for Authentication." + call.MethodName, 404 );
			else
				StubHost.Reply( context, reply );
			return true;
		}

		private string Call( string method, string[] p, string strCaller )
		{
			switch( method )
			{
				case "UserLogin": return Text( Login( p[ 0 ], p[ 1 ], p[ 2 ], strCaller ) );
				case "VerifyToken": return Bool( UserOf( p[ 0 ] ) != null );
				case "GetUserIdentity": return Identity( p[ 0 ] );
				case "LogoutToken": return Bool( m_Tokens.RemoveAll( t => t.Key == p[ 0 ] ) > 0 );
				case "VerifyUserCode": return Bool( Find( p[ 0 ] ) != null );
				case "GetSiteUser": return Text( SiteUser( Find( p[ 0 ] ), p[ 1 ] ) );
				case "GetRelateUsers": return Json( RelateUsers( p[ 0 ] ).ToArray() );
				case "GetOnlineUsers": return Json( OnlineUsers( Flag( p[ 0 ] ) ).ToArray() );
				case "GetOnlineUserCount": return s_Codec.GetOutputResult( TBoType.Int, OnlineUsers( Flag( p[ 0 ] ) ).Count() );
				case "GetRelateOnlineUsers": return Json( RelateOnlineUsers( p[ 0 ] ).ToArray() );
				case "GetRelateOnlineUserCount": return s_Codec.GetOutputResult( TBoType.Int, RelateOnlineUsers( p[ 0 ] ).Count() );
				case "GetUserType": return Text( Find( p[ 0 ] ) == null ? null : Find( p[ 0 ] ).UserType );
				case "GetUserTypes": return Json( Codes( p[ 0 ] ).Select( c => Find( c ) ).Where( u => u != null )
					.Select( u => (object)new Hashtable { { "Code", u.UserCode }, { "Type", u.UserType } } ).ToArray() );
				case "AddUser": return Bool( AddUsers( new[] { TSoAuthUserInfo.JsonParse( p[ 0 ] ) } ) );
				case "AddUsers": return Bool( AddUsers( TSoAuthUserInfos.JsonParse( p[ 0 ] ).ToArray() ) );
				case "DeleteUser": return Bool( DeleteUsers( new[] { p[ 0 ] } ) );
				case "DeleteUsers": return Bool( DeleteUsers( Codes( p[ 0 ] ) ) );
				case "UpdateUserPassword": return Bool( Change( new[] { p[ 0 ] }, u => u.Password = p[ 1 ] ) );
				case "UpdateUserPasswords": return Bool( Change( Codes( p[ 0 ] ), u => u.Password = p[ 1 ] ) );
				case "UpdateUserState": return Bool( Change( new[] { p[ 0 ] }, u => u.UserState = (SoAuthUserState)int.Parse( p[ 1 ] ) ) );
				case "UpdateUserStates": return Bool( Change( Codes( p[ 0 ] ), u => u.UserState = (SoAuthUserState)int.Parse( p[ 1 ] ) ) );
				case "UpdateNickname": return Bool( Change( new[] { p[ 0 ] }, u => u.Nickname = p[ 1 ] ) );
				case "UserPersonPassword": return Text( PersonPassword( p[ 0 ], p[ 1 ], p[ 2 ] ) );
				case "AddUserMapping": return Bool( AddMapping( p[ 0 ], TSoAuthPrivaters.JsonParse( p[ 1 ] ), Flag( p[ 2 ] ) ) );
				case "AddUserMappings":
				{
					TSoAuthUserMappings mappings = TSoAuthUserMappings.JsonParse( p[ 0 ] );
					if( mappings.ToArray().Any( m => Find( m.UserCode ) == null ) )
						return Bool( false );
					foreach( TSoAuthUserMapping mapping in mappings.ToArray() )
						AddMapping( mapping.UserCode, mapping.Privaters, Flag( p[ 1 ] ) );
					return Bool( true );
				}
				case "ReadUserMapping": return Find( p[ 0 ] ) == null ? Text( null ) : Json( Find( p[ 0 ] ).Privaters.Json() );
				case "ReadUserMappings": return Json( Mappings( Codes( p[ 0 ] ), null ).Json() );
				case "ReadRelateUserMappings": return Json( Mappings( Codes( p[ 1 ] ), p[ 0 ] ).Json() );
				case "DeleteUserMapping": return Bool( DeleteMappings( new[] { p[ 0 ] }, Codes( p[ 1 ] ) ) );
				case "DeleteUserMappings": return Bool( DeleteMappings( Codes( p[ 0 ] ), Codes( p[ 1 ] ) ) );
				case "DeleteRelateUserMapping": return Bool( DeleteMappings( m_Users.ToArray().Select( u => u.UserCode ).ToArray(), new[] { p[ 0 ] } ) );
				case "AddDisableIp":
				{
					TSoAuthIpTemplate template = TSoAuthIpTemplate.JsonParse( p[ 0 ] );
					if( template.IsIllegal() || FindIp( template.Code ) != null )
						return Bool( false );
					m_DisableIps.Add( template );
					return Bool( true );
				}
				case "ReadDisableIp": return FindIp( p[ 0 ] ) == null ? Text( null ) : Json( FindIp( p[ 0 ] ).Json() );
				case "ReadDisableIps": return Json( m_DisableIps.Json() );
				case "UpdateDisableIp":
				{
					TSoAuthIpTemplate template = TSoAuthIpTemplate.JsonParse( p[ 0 ] );
					TSoAuthIpTemplate kept = FindIp( template.Code );
					if( kept == null || template.IsIllegal() )
						return Bool( false );
					kept.Value = template.Value;
					return Bool( true );
				}
				case "DeleteDisableIp": return Bool( DeleteIps( new[] { p[ 0 ] } ) );
				case "DeleteDisableIps": return Bool( DeleteIps( Codes( p[ 0 ] ) ) );
			}
			return null;
		}

		#region replies

		private static string Bool( bool value )
		{
			return s_Codec.GetOutputResult( TBoType.Boolean, value ? 1 : 0 );
		}

		private static string Text( string value )
		{
			return value == null ? s_Codec.GetOutputResult( TBoType.Null, null ) : s_Codec.GetOutputResult( TBoType.String, value );
		}

		private static string Json( string json )
		{
			return s_Codec.GetOutputResult( TBoType.Json, json );
		}

		private static string Json( object[] list )
		{
			return Json( JSON.JsonEncode( new ArrayList( list ) ) );
		}

		private static bool Flag( string value )
		{
			return value == "1" || "true".Equals( value, StringComparison.OrdinalIgnoreCase );
		}

		private static string[] Codes( string json )
		{
			ArrayList list = JSON.JsonDecode( json ) as ArrayList;
			return list == null ? new string[ 0 ] : list.Cast<object>().Select( o => Convert.ToString( o ) ).ToArray();
		}

		#endregion

		#region users and tokens

		private TSoAuthUserInfo Find( string strUserCode )
		{
			return m_Users.ToArray().FirstOrDefault( u => u.UserCode == ( strUserCode ?? "" ).Trim() );
		}

		private TSoAuthUserInfo UserOf( string strToken )
		{
			foreach( KeyValuePair<string, string> token in m_Tokens )
			{
				if( token.Key == strToken )
					return Find( token.Value );
			}
			return null;
		}

		private string Login( string strType, string strCode, string strPassword, string strCaller )
		{
			TSoAuthUserInfo user = Find( strCode );
			if( user == null || user.Password != strPassword || user.UserState == SoAuthUserState.Disabled )
				return null;
			if( ( strType ?? "" ).Trim().Length > 0 && user.UserType.Length > 0 && user.UserType != strType.Trim() )
				return null;
			TCoIpFormation caller = new TCoIpFormation( strCaller );
			if( m_DisableIps.ToArray().Any( t => t.Match( caller ) ) )
				return null;
			string token = Guid.NewGuid().ToString( "N" );
			m_Tokens.Add( new KeyValuePair<string, string>( token, user.UserCode ) );
			return token;
		}

		private string Identity( string strToken )
		{
			TSoAuthUserInfo user = UserOf( strToken );
			if( user == null )
				return Text( null );
			Hashtable identity = new Hashtable();
			identity.Add( "Code", user.UserCode );
			identity.Add( "Type", user.UserType );
			identity.Add( "DataKey", user.EntityCode );
			return Json( JSON.JsonEncode( identity ) );
		}

		private IEnumerable<string> OnlineUsers( bool bDistinct )
		{
			IEnumerable<string> codes = m_Tokens.Select( t => t.Value );
			return bDistinct ? codes.Distinct() : codes;
		}

		private bool AddUsers( TSoAuthUserInfo[] users )
		{
			if( users.Any( u => u.IsIllegal() || Find( u.UserCode ) != null ) || users.Select( u => u.UserCode ).Distinct().Count() != users.Length )
				return false;
			foreach( TSoAuthUserInfo user in users )
			{
				if( user.UserState == SoAuthUserState.Unknown )
					user.UserState = SoAuthUserState.Normal;
				if( user.RegisterTime == DateTime.MinValue )
					user.RegisterTime = DateTime.Now;
				m_Users.Add( user );
			}
			return true;
		}

		private bool DeleteUsers( string[] codes )
		{
			TSoAuthUserInfo[] users = codes.Select( Find ).Where( u => u != null ).ToArray();
			foreach( TSoAuthUserInfo user in users )
			{
				m_Users.Remove( user );
				m_Tokens.RemoveAll( t => t.Value == user.UserCode );
			}
			return users.Length > 0;
		}

		/// <summary>Changes every user named; false (and nothing changed) when one is unknown.</summary>
		private bool Change( string[] codes, Action<TSoAuthUserInfo> change )
		{
			TSoAuthUserInfo[] users = codes.Select( Find ).ToArray();
			if( users.Length == 0 || users.Any( u => u == null ) )
				return false;
			foreach( TSoAuthUserInfo user in users )
				change( user );
			return true;
		}

		private string PersonPassword( string strCode, string strOld, string strNew )
		{
			TSoAuthUserInfo user = Find( strCode );
			if( user == null )
				return "unknown user";
			if( user.Password != strOld )
				return "wrong password";
			user.Password = strNew;
			return "";
		}

		#endregion

		#region mappings

		private static TSoAuthPrivater SiteMapping( TSoAuthUserInfo user, string strSite )
		{
			return user == null ? null : user.Privaters.ToArray().FirstOrDefault( m => m.Code == ( strSite ?? "" ).Trim() );
		}

		/// <summary>The user's code in a mapped system: its mapping's user, else the user's own code.</summary>
		private static string SiteUser( TSoAuthUserInfo user, string strSite )
		{
			TSoAuthPrivater mapping = SiteMapping( user, strSite );
			if( mapping == null )
				return null;
			return mapping.User.Length > 0 ? mapping.User : user.UserCode;
		}

		private IEnumerable<string> RelateUsers( string strSite )
		{
			return m_Users.ToArray().Where( u => SiteMapping( u, strSite ) != null ).Select( u => u.UserCode );
		}

		private IEnumerable<string> RelateOnlineUsers( string strSite )
		{
			HashSet<string> related = new HashSet<string>( RelateUsers( strSite ) );
			return OnlineUsers( true ).Where( related.Contains );
		}

		private bool AddMapping( string strCode, TSoAuthPrivaters privaters, bool bRemoveExists )
		{
			TSoAuthUserInfo user = Find( strCode );
			if( user == null || privaters.IsIllegal() )
				return false;
			foreach( TSoAuthPrivater privater in privaters.ToArray() )
			{
				TSoAuthPrivater kept = SiteMapping( user, privater.Code );
				if( kept != null && !bRemoveExists )
					return false;
			}
			foreach( TSoAuthPrivater privater in privaters.ToArray() )
			{
				TSoAuthPrivater kept = SiteMapping( user, privater.Code );
				if( kept != null )
					user.Privaters.Remove( kept );
				user.Privaters.Add( privater );
			}
			return true;
		}

		private TSoAuthUserMappings Mappings( string[] codes, string strSite )
		{
			TSoAuthUserMappings mappings = new TSoAuthUserMappings();
			foreach( TSoAuthUserInfo user in codes.Select( Find ).Where( u => u != null ) )
			{
				TSoAuthUserMapping mapping = new TSoAuthUserMapping();
				mapping.UserCode = user.UserCode;
				foreach( TSoAuthPrivater privater in user.Privaters.ToArray() )
				{
					if( strSite == null || privater.Code == strSite.Trim() )
						mapping.Privaters.Add( privater );
				}
				if( strSite == null || mapping.Privaters.Count > 0 )
					mappings.Add( mapping );
			}
			return mappings;
		}

		private bool DeleteMappings( string[] codes, string[] sites )
		{
			bool bDeleted = false;
			foreach( TSoAuthUserInfo user in codes.Select( Find ).Where( u => u != null ) )
			{
				foreach( string site in sites )
				{
					TSoAuthPrivater kept = SiteMapping( user, site );
					if( kept != null )
					{
						user.Privaters.Remove( kept );
						bDeleted = true;
					}
				}
			}
			return bDeleted;
		}

		#endregion

		#region disabled addresses

		private TSoAuthIpTemplate FindIp( string strCode )
		{
			return m_DisableIps.ToArray().FirstOrDefault( t => t.Code == ( strCode ?? "" ).Trim() );
		}

		private bool DeleteIps( string[] codes )
		{
			TSoAuthIpTemplate[] templates = codes.Select( FindIp ).Where( t => t != null ).ToArray();
			foreach( TSoAuthIpTemplate template in templates )
				m_DisableIps.Remove( template );
			return templates.Length > 0;
		}

		#endregion

		#region data folder

		private static string StorePath( StubHost host )
		{
			return Path.Combine( host.DataFolder, "authentic.json" );
		}

		private void Load( StubHost host )
		{
			if( m_bLoaded )
				return;
			m_bLoaded = true;
			Hashtable kept = File.Exists( StorePath( host ) ) ? JSON.JsonDecode( File.ReadAllText( StorePath( host ) ) ) as Hashtable : null;
			if( kept == null )
				return;
			m_Users = TSoAuthUserInfos.JsonParseElement( (ArrayList)kept[ "Users" ] );
			m_DisableIps = TSoAuthIpTemplates.JsonParseElement( (ArrayList)kept[ "DisableIps" ] );
			foreach( ArrayList token in ( (ArrayList)kept[ "Tokens" ] ).OfType<ArrayList>() )
				m_Tokens.Add( new KeyValuePair<string, string>( (string)token[ 0 ], (string)token[ 1 ] ) );
		}

		private void Save( StubHost host )
		{
			Hashtable kept = new Hashtable();
			kept.Add( "Users", m_Users.JsonElement() );
			kept.Add( "DisableIps", m_DisableIps.JsonElement() );
			kept.Add( "Tokens", new ArrayList( m_Tokens.Select( t => (object)new ArrayList { t.Key, t.Value } ).ToArray() ) );
			File.WriteAllText( StorePath( host ), JSON.JsonEncode( kept ) );
		}

		#endregion
	}
}
