/*
 * Checks the kernel codecs against known digests and round trips, then the SecureMetier layers: an
 * identity cert sealed under a key, an appeal carrying that cert, an expiring seal, a token that
 * joins a client code and a seal, and an ack that wraps the token with a lifetime. Decoding under
 * the wrong key yields null rather than throwing. The last test gets a token from a stub token
 * service through Authenticator and checks that the token is cached until abandoned.
 */
using System;
using System.Text;
using Galnolor.Kernel.Crypto;
using Xunit;

namespace Enterprise.Tests.GalnolorKernel
{
	public class CryptoTests
	{
		[Fact]
		public void CodecsGiveKnownValuesAndRoundTrip()
		{
			byte[] abc = Encoding.ASCII.GetBytes( "abc" );
			// This is the MD5 test vector for "abc". The dashes from BitConverter are removed and
			// the result is lowercased before comparing.
			Assert.Equal( "900150983cd24fb0d6963f7d28e17f72", BitConverter.ToString( MD5Codex.Compute( abc ) ).Replace( "-", "" ).ToLowerInvariant() );
			Assert.Null( MD5Codex.Compute( null ) );

			// 0xCBF43926 is the standard CRC-32 check value for "123456789".
			Assert.Equal( 0xCBF43926u, Crc32Codex.Compute( Encoding.ASCII.GetBytes( "123456789" ) ) );
			// The slice at offset 3 with length 3 is "456", so the ranged overload hashes only
			// those bytes.
			Assert.Equal( Crc32Codex.Compute( Encoding.ASCII.GetBytes( "456" ) ), Crc32Codex.Compute( Encoding.ASCII.GetBytes( "123456789" ), 3, 3 ) );
			Assert.Equal( (long)0xCBF43926u, HashCodex.Crc32( "123456789" ) );
			// The empty string hashes to 0 rather than failing.
			Assert.Equal( 0L, HashCodex.Crc32( "" ) );
			Assert.Equal( unchecked( (long)0xaf63dc4c8601ec8cUL ), HashCodex.Fnv1a_64( "a" ) );
			// The Djb hash starts at 5381 and takes one step per character: 5381 * 33 + 'a'.
			Assert.Equal( 5381L * 33 + 'a', HashCodex.Djb( "a" ) );

			Assert.Equal( "YWJj", Base64Codex.Encode( abc ) );
			Assert.Equal( abc, Base64Codex.Decode( "YWJj" ) );
			// Invalid input decodes to null instead of throwing.
			Assert.Null( Base64Codex.Decode( "not base64!" ) );

			byte[] key = { 1, 2, 3, 4, 5, 6, 7, 8 };
			byte[] iv = { 8, 7, 6, 5, 4, 3, 2, 1 };
			byte[] secret = DESCodex.Encrypt( key, iv, abc );
			// Three bytes of plaintext encrypt to one full 8-byte DES block.
			Assert.Equal( 8, secret.Length );
			Assert.Equal( abc, DESCodex.Decrypt( key, iv, secret ) );
			// A short key is padded with zeros.
			Assert.Equal( new byte[] { 1, 2, 0, 0, 0, 0, 0, 0 }, new DESCodex { Key = new byte[] { 1, 2 } }.Key );
		}

		[Fact]
		public void SecureMetierRoundTripsAndRefusesAWrongKey()
		{
			string cert = SecureMetier.EncodeCert( "key-1", new SecureIdentity( 2, "alice", "pw" ) );
			SecureAppeal appeal = SecureMetier.DecodeAppeal( SecureMetier.EncodeAppeal( new SecureAppeal( "client01", cert ) ) );
			Assert.Equal( "client01", appeal.Code );
			SecureIdentity identity = SecureMetier.DecodeCert( "key-1", appeal.Cert );
			Assert.Equal( 2, identity.Type );
			Assert.Equal( "alice", identity.User );
			Assert.Equal( "pw", identity.Password );
			// The same cert under another key decodes to null.
			Assert.Null( SecureMetier.DecodeCert( "key-2", appeal.Cert ) );

			DateTime expire = DateTime.Now.AddHours( 1 );
			string seal = SecureMetier.EncodeSeal( "tkey", "alice", expire );
			SecureSeal read = SecureMetier.DecodeSeal( "tkey", seal );
			Assert.Equal( "alice", read.User );
			// The expiry is compared within a second, so sub-second precision is not guaranteed to
			// survive encoding.
			Assert.True( Math.Abs( ( read.Expire - expire ).TotalSeconds ) < 1 );
			Assert.False( read.Expired() );
			Assert.Null( SecureMetier.DecodeSeal( "other", seal ) );

			string token = SecureMetier.EncodeToken( "client01", seal );
			SecureToken parts = SecureMetier.DecodeToken( token );
			Assert.Equal( "client01", parts.Authcode );
			Assert.Equal( seal, parts.Seal );

			SecureAck ack = SecureMetier.DecodeAck( "key-1", SecureMetier.EncodeAck( "key-1", token, 600 ) );
			Assert.Equal( token, ack.Token );
			// The ack is encoded with 600. Expired reports false for 30 and true for 601.
			Assert.False( ack.Expired( 30 ) );
			Assert.True( ack.Expired( 601 ) );
			Assert.Null( SecureMetier.DecodeAck( "key-2", SecureMetier.EncodeAck( "key-1", token, 600 ) ) );

			// The signature is deterministic for the same key and data.
			Assert.Equal( SecureMetier.signature( "k", "data" ), SecureMetier.signature( "k", "data" ) );
			Assert.Equal( 32, SecureMetier.DesDecrypt( "k", SecureMetier.signature( "k", "data" ) ).Length );
		}

		[Fact]
		public void AuthenticatorGetsATokenFromTheTokenServiceAndKeepsIt()
		{
			Authenticator authenticator = new Authenticator( Enterprise.Tests.Stub.Url( "/gettoken.aspx" ) );
			authenticator.SetCertification( "client01", "authkey", "alice", "pw" );
			string token = authenticator.Authorize();
			Assert.NotNull( token );
			// A second Authorize returns the same cached instance instead of requesting a new one.
			Assert.Same( token, authenticator.Authorize() );
			Assert.True( authenticator.GetExpire() > DateTime.Now.AddMinutes( 5 ) );
			authenticator.Abandon( token );
			// After Abandon, Authorize still yields a token.
			Assert.NotNull( authenticator.Authorize() );

			Authenticator refused = new Authenticator( Enterprise.Tests.Stub.Url( "/gettoken.aspx" ) );
			refused.SetCertification( "client01", "wrong-key", "alice", "pw" );
			// A wrong auth key makes the service refuse, and Authorize returns null.
			Assert.Null( refused.Authorize() );
		}
	}
}
