/*
 * These tests check the token service through a client-side TAuthenticator talking to the
 * in-process stub server. The authenticator gets a token with a client code and key, reuses it
 * until it nears its end, gets refused for wrong credentials, and its tokens are then checked by
 * TSoAuthService.AuthToken. Service and Authenticator give each test fresh objects that point at
 * the same stub. Per-client keys and lifetimes are written into Stub.Host.Settings before the
 * authenticator asks for a token.
 */
using System;
using System.Threading;
using Galnolor.CoCrypto;
using Galnolor.SoAuthService;
using Xunit;

namespace Enterprise.Tests.SoAuthService
{
	public class TokenServiceTests
	{
		private static TSoAuthService Service()
		{
			Uri root = new Uri( Stub.Url( "/" ) );
			return new TSoAuthService( root.Host + ":" + root.Port );
		}

		private static TAuthenticator Authenticator( string code, string key )
		{
			// as the client starts it: the token service's address from TSoAuthService
			TAuthenticator authenticator = new TAuthenticator();
			authenticator.Url = Service().GetTokenUrl();
			authenticator.SetCertification( code, key, 1, "alice", "pw" );
			return authenticator;
		}

		[Fact]
		public void TokenIsReusedUntilItExpiresAndThenRenewed()
		{
			// a client whose tokens live 33 s: 3 s past the authenticator's 30 s allowance
			Stub.Host.Settings[ "token.key.short01" ] = "shortkey";
			Stub.Host.Settings[ "token.seconds.short01" ] = "33";
			TAuthenticator authenticator = Authenticator( "short01", "shortkey" );
			string error;
			string first = authenticator.Authorize( out error );
			Assert.False( string.IsNullOrEmpty( first ), error );
			// A second call without the error output returns the cached token, not a new one.
			Assert.Equal( first, authenticator.Authorize() );
			Assert.True( Service().AuthToken( first ) );

			// past 3 s it is within the allowance of its end and renewed
			Thread.Sleep( 3200 );
			// After 3.2 s, about 29.8 of the 33 s remain, which is under the 30 s allowance, so
			// Authorize fetches a new token.
			string second = authenticator.Authorize();
			Assert.False( string.IsNullOrEmpty( second ) );
			Assert.NotEqual( first, second );
		}

		[Fact]
		public void WrongKeyOrCodeIsRefused()
		{
			string error;
			// A wrong key for a known code and an unknown code both give null, with the refusal
			// code in the error text.
			Assert.Null( Authenticator( "client01", "not-the-key" ).Authorize( out error ) );
			Assert.Contains( "403", error );
			Assert.Null( Authenticator( "nobody", "authkey" ).Authorize( out error ) );
			Assert.Contains( "403", error );
			// The correct pair still succeeds, so the two refusals above come from the credentials
			// and not from the connection.
			Assert.NotNull( Authenticator( "client01", "authkey" ).Authorize() );
		}

		[Fact]
		public void AuthTokenAcceptsAnIssuedTokenOnly()
		{
			string token = Authenticator( "client01", "authkey" ).Authorize();
			Assert.True( Service().AuthToken( token ) );
			// well formed, sealed with another key, never issued
			string forged = TSecureMetier.EncodeToken( "client01", TSecureMetier.EncodeSeal( "other", "alice", DateTime.Now.AddHours( 1 ) ) );
			Assert.False( Service().AuthToken( forged ) );
			// Arbitrary and whitespace-only strings are rejected as well as forged ones.
			Assert.False( Service().AuthToken( "unknown" ) );
			Assert.False( Service().AuthToken( "  " ) );
		}
	}
}
