/*
 * These tests check TSecureMetier's round trips and TAuthenticator's error reporting. A cert
 * carries an identity encrypted under a key, and an appeal pairs a client code with that cert. A
 * seal holds a user and an expiry under a token key, a token wraps a code and a seal, and an ack
 * wraps a token and a seconds count under the key. The refusal test shows that decoders return
 * null for a wrong key, bad base64 or a malformed ack, rather than throwing.
 */
using System;
using Galnolor.CoCrypto;
using Xunit;

namespace Enterprise.Tests.CoCrypto
{
	public class SecureMetierTests
	{
		[Fact]
		public void AppealCertAndAckRoundTrip()
		{
			TSecureAppeal appeal = new TSecureAppeal( "client01", TSecureMetier.EncodeCert( "key-1", new TSecureIdentity( 2, "alice", "pw" ) ) );
			TSecureAppeal read = TSecureMetier.DecodeAppeal( TSecureMetier.EncodeAppeal( appeal ) );
			Assert.Equal( "client01", read.Code );
			TSecureIdentity identity = TSecureMetier.DecodeCert( "key-1", read.Cert );
			Assert.Equal( 2, identity.Type );
			Assert.Equal( "alice", identity.User );
			Assert.Equal( "pw", identity.Password );

			string seal = TSecureMetier.EncodeSeal( "tkey", "alice", new DateTime( 2030, 1, 2, 3, 4, 5 ) );
			TSecureSeal sealRead = TSecureMetier.DecodeSeal( "tkey", seal );
			Assert.Equal( "alice", sealRead.User );
			Assert.Equal( new DateTime( 2030, 1, 2, 3, 4, 5 ), sealRead.Expire );

			string token = TSecureMetier.EncodeToken( "client01", seal );
			Assert.Equal( seal, TSecureMetier.DecodeToken( token ).Seal );

			TSecureAck ack = TSecureMetier.DecodeAck( "key-1", TSecureMetier.EncodeAck( "key-1", token, 600 ) );
			Assert.Equal( token, ack.Token );
			// The ack was given 600 s, so a 30 s allowance leaves it valid, while 601 s exceeds
			// its whole life and counts as expired.
			Assert.False( ack.Expired( 30 ) );
			Assert.True( ack.Expired( 601 ) );
		}

		[Fact]
		public void WrongKeyOrDamagedTextIsRefused()
		{
			string ack = TSecureMetier.EncodeAck( "key-1", "tok", 600 );
			Assert.Null( TSecureMetier.DecodeAck( "key-2", ack ) );
			Assert.Null( TSecureMetier.DecodeAck( "key-1", "%%not base64%%" ) );
			// an ack whose count does not match its length is not accepted
			Assert.Null( TSecureMetier.DecodeAck( "key-1", TSecureMetier.DesEncrypt( "key-1", "[4,\"tok\",600]" ) ) );
		}

		[Fact]
		public void AuthorizeReportsAnUnreachableService()
		{
			// The port was free when probed and then released, so the request fails to connect.
			TAuthenticator authenticator = new TAuthenticator( Stub.UnreachableUrl( "/gettoken.aspx" ) );
			authenticator.SetCertification( "client01", "key-1", "alice", "pw" );
			string error;
			Assert.Null( authenticator.Authorize( out error ) );
			Assert.False( string.IsNullOrEmpty( error ) );

			// a page that is no ack, here the token check's refusal text, is reported as well
			authenticator = new TAuthenticator( Stub.Url( "/authtoken.aspx" ) );
			authenticator.SetCertification( "client01", "key-1", "alice", "pw" );
			Assert.Null( authenticator.Authorize( out error ) );
			// The exact text confirms the failure was found while decoding the reply, not while
			// connecting.
			Assert.Equal( "Ack is invalid", error );
		}
	}
}
