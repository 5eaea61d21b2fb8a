/*
 * Drives the authentication service client against the Stub host through adding users, login,
 * token checks, password and state changes, online counts and authority verification. Service
 * builds the client from the host and port of the Stub root URL. AddUser creates a Teacher with a
 * fresh code and an EntityCode of "E-" plus that code, so tests can share the host without
 * colliding. Online counts are compared as differences from the values read at the start, because
 * other sessions may already exist.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.SoAuthenticService;
using Xunit;

namespace Enterprise.Tests.SoAuthenticService
{
	public class AuthenticServiceTests
	{
		private static TSoAuthenticService Service()
		{
			Uri root = new Uri( Stub.Url( "/" ) );
			return new TSoAuthenticService( root.Host + ":" + root.Port );
		}

		/// <summary>A new user with a code of its own, added through the service.</summary>
		private static string AddUser( TSoAuthenticService service, string strPassword )
		{
			TSoAuthUserInfo user = new TSoAuthUserInfo();
			// The code is "u" followed by the first 12 hex characters of a new GUID.
			user.UserCode = "u" + Guid.NewGuid().ToString( "N" ).Substring( 0, 12 );
			user.UserType = "Teacher";
			user.Password = strPassword;
			user.EntityCode = "E-" + user.UserCode;
			user.Nickname = "Nick";
			Assert.True( service.AddUser( user ) );
			// Adding the same user a second time is refused, so every AddUser call also checks
			// that duplicates are rejected.
			Assert.False( service.AddUser( user ) );
			return user.UserCode;
		}

		[Fact]
		public void LoginVerifyIdentityAndLogout()
		{
			TSoAuthenticService service = Service();
			string code = AddUser( service, "secret" );

			// A wrong password makes login return null rather than throw.
			Assert.Null( service.UserLogin( "Teacher", code, "wrong" ) );
			string token = service.UserLogin( "Teacher", code, "secret" );
			Assert.False( string.IsNullOrEmpty( token ) );

			Assert.True( service.VerifyToken( token ) );
			TSoAuthUserIdentity identity = service.GetUserIdentity( token );
			Assert.Equal( code, identity.UserCode );
			Assert.Equal( "Teacher", identity.UserType );
			// The identity's DataKey carries the user's EntityCode.
			Assert.Equal( "E-" + code, identity.DataKey );

			Assert.True( service.LogoutToken( token ) );
			Assert.False( service.VerifyToken( token ) );
			Assert.Null( service.GetUserIdentity( token ) );
			// Once the token has been logged out, it fails verification, gives no identity, and
			// cannot be logged out again.
			Assert.False( service.LogoutToken( token ) );
		}

		[Fact]
		public void PasswordAndStateChangesDecideTheLogin()
		{
			TSoAuthenticService service = Service();
			string code = AddUser( service, "old" );

			Assert.True( service.UpdateUserPassword( code, "new" ) );
			// An empty user type still allows login. After the update the old password is refused
			// and the new one accepted.
			Assert.Null( service.UserLogin( "", code, "old" ) );
			Assert.NotNull( service.UserLogin( "", code, "new" ) );

			// The Disabled state blocks login even with the right password; setting Normal through
			// the array form allows it again.
			Assert.True( service.UpdateUserState( code, SoAuthUserState.Disabled ) );
			Assert.Null( service.UserLogin( "", code, "new" ) );
			Assert.True( service.UpdateUserStates( new[] { code }, SoAuthUserState.Normal ) );
			Assert.NotNull( service.UserLogin( "", code, "new" ) );

			// Updating the password of an unknown code returns false.
			Assert.False( service.UpdateUserPassword( "nobody-" + code, "x" ) );
		}

		[Fact]
		public void OnlineUsersAreCounted()
		{
			TSoAuthenticService service = Service();
			string first = AddUser( service, "pw" );
			string second = AddUser( service, "pw" );
			int signedIn = service.GetOnlineUserCount( false );
			int distinct = service.GetOnlineUserCount( true );

			string token = service.UserLogin( "", first, "pw" );
			// Signing in the same user twice gives two sessions: the count with false rises by 3
			// (three sessions), and the count with true rises by 2 (two distinct users).
			service.UserLogin( "", first, "pw" );
			service.UserLogin( "", second, "pw" );
			Assert.Equal( signedIn + 3, service.GetOnlineUserCount( false ) );
			Assert.Equal( distinct + 2, service.GetOnlineUserCount( true ) );
			Assert.Contains( second, service.GetOnlineUsers( true ) );

			// Logging out one of the first user's two tokens brings the session count back to
			// signedIn + 2.
			service.LogoutToken( token );
			Assert.Equal( signedIn + 2, service.GetOnlineUserCount( false ) );
			// Deleting the user removes it from the online users and lowers the distinct count by
			// one.
			Assert.True( service.DeleteUser( second ) );
			Assert.Equal( distinct + 1, service.GetOnlineUserCount( true ) );
			Assert.DoesNotContain( second, service.GetOnlineUsers( false ) );
		}

		[Fact]
		public void VerifyAuthorityKeepsTheSessionIdentity()
		{
			TSoAuthenticService service = Service();
			string code = AddUser( service, "pw" );
			TBoAuthority authority = new TBoAuthority( service.UserLogin( "", code, "pw" ), code );
			TBoUserIdentity identity = new TBoUserIdentity();
			identity.RandomKey = "abcdefgh";

			// The first check returns First and fills the identity from the token, clearing
			// RandomKey to ""; the same check again returns Follow.
			Assert.Equal( SoAuthVerifyResult.First, service.VerifyAuthority( authority, identity ) );
			Assert.Equal( code, identity.UserCode );
			Assert.Equal( "Teacher", identity.UserType );
			Assert.Equal( "E-" + code, identity.DataKey );
			Assert.Equal( authority.UserToken, identity.UserToken );
			Assert.Equal( "", identity.RandomKey );
			Assert.Equal( SoAuthVerifyResult.Follow, service.VerifyAuthority( authority, identity ) );

			service.LogoutToken( authority.UserToken );
			// After logout the check returns Impassable and clears the identity's code and token
			// to "".
			Assert.Equal( SoAuthVerifyResult.Impassable, service.VerifyAuthority( authority, identity ) );
			Assert.Equal( "", identity.UserCode );
			Assert.Equal( "", identity.UserToken );
		}
	}
}
