// STAND-IN, not part of the product: the token service that 012's TAuthenticator and 010's
// TSoAuthService talk to.
//   /gettoken.aspx   body: an appeal (TSecureMetier.EncodeAppeal). The appeal's code must be a known
//                    client code and its cert must decode with that client's key; the reply is an ack
//                    (TSecureMetier.EncodeAck with that key) holding a new token that expires after
//                    the client's token life. A wrong code or key is refused with status 403.
//   /authtoken.aspx  body: a token. Empty reply = accepted (issued here, sealed with the seal key,
//                    not expired); any text = refused.
// Settings: token.code / token.key (the client, default client01 / authkey), more clients as
// token.key.<code>=<key>; token.seconds (token life, default 600) or token.seconds.<code>;
// token.seal (the key that seals tokens, default sealkey).
using System;
using System.Collections.Generic;
using System.Net;
using Galnolor.CoCrypto;

namespace StubServer
{
	public class TokenServer : IStubHandler
	{
		private readonly HashSet<string> m_Issued = new HashSet<string>();

		public bool Handle( HttpListenerContext context, StubHost host )
		{
			string path = context.Request.Url.AbsolutePath.ToLowerInvariant();
			if( path.EndsWith( "/gettoken.aspx" ) )
			{
				GetToken( context, host );
				return true;
			}
			if( path.EndsWith( "/authtoken.aspx" ) )
			{
				string error = CheckToken( host, StubHost.ReadBody( context ).Trim() );
				StubHost.Reply( context, error ?? "" );
				return true;
			}
			return false;
		}

		/// <summary>The key of a client code, or null when the code is unknown.</summary>
		public static string ClientKey( StubHost host, string code )
		{
			if( string.IsNullOrEmpty( code ) )
				return null;
			string key = host.Setting( "token.key." + code, null );
			if( key != null )
				return key;
			return code == host.Setting( "token.code", "client01" ) ? host.Setting( "token.key", "authkey" ) : null;
		}

		private static string SealKey( StubHost host )
		{
			return host.Setting( "token.seal", "sealkey" );
		}

		private void GetToken( HttpListenerContext context, StubHost host )
		{
			TSecureAppeal appeal = TSecureMetier.DecodeAppeal( StubHost.ReadBody( context ) );
			string key = appeal == null ? null : ClientKey( host, appeal.Code );
			if( key == null )
			{
				StubHost.Reply( context, "unknown client code", 403 );
				return;
			}
			TSecureIdentity identity = null;
			try
			{
				identity = TSecureMetier.DecodeCert( key, appeal.Cert );
			}
			catch( Exception )
			{
			}
			if( identity == null )
			{
				StubHost.Reply( context, "certificate does not match the client key", 403 );
				return;
			}
			int seconds = int.Parse( host.Setting( "token.seconds." + appeal.Code, host.Setting( "token.seconds", "600" ) ) );
			string seal = TSecureMetier.EncodeSeal( SealKey( host ), identity.User, DateTime.Now.AddSeconds( seconds ) );
			string token = TSecureMetier.EncodeToken( appeal.Code, seal );
			lock( m_Issued )
				m_Issued.Add( token );
			StubHost.Reply( context, TSecureMetier.EncodeAck( key, token, seconds ) );
		}

		/// <summary>Null when the token was issued here and has not expired, else why not.</summary>
		private string CheckToken( StubHost host, string token )
		{
			lock( m_Issued )
			{
				if( !m_Issued.Contains( token ) )
					return "unknown token";
			}
			TSecureSeal seal = null;
			try
			{
				seal = TSecureMetier.DecodeSeal( SealKey( host ), TSecureMetier.DecodeToken( token ).Seal );
			}
			catch( Exception )
			{
			}
			if( seal == null )
				return "invalid token";
			return seal.Expired() ? "token expired" : null;
		}
	}
}
