/*
 * Tests TBoValidity, which keeps one code per key, and TBoUserProperty, including that both come
 * back the same after BinaryFormatter serialization.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Galnolor.CoBusiness.Session;
using Xunit;

namespace Enterprise.Tests.CoBusiness
{
	public class SessionTests
	{
		[Fact]
		public void ValidityCodeIsKeptPerKeyUntilReplacedOrDeleted()
		{
			TBoValidity validity = new TBoValidity();
			// With 0 as the length argument, a five-character code is generated from the character
			// set checked below. Reading it twice returns the same code.
			string strCode = validity.Create( "session-1", 0 );
			Assert.Equal( 5, strCode.Length );
			Assert.All( strCode.ToCharArray(), c => Assert.Contains( c, "ABCDEFGHJKLMNPRSTWXYZ23456789" ) );
			Assert.Equal( strCode, validity.Read( "session-1" ) );
			Assert.Equal( strCode, validity.Read( "session-1" ) );

			// This overload repeats the given text to the length, so 7 four times gives 7777, and
			// it replaces the earlier code for the key.
			Assert.Equal( "7777", validity.Create( "session-1", "7", 4 ) );
			Assert.Equal( "7777", validity.Read( "session-1" ) );
			Assert.Null( validity.Read( "session-2" ) );

			// a null key is the empty key
			validity.Create( null, "x", 2 );
			Assert.Equal( "xx", validity.Read( "" ) );

			// Delete removes only session-1, and the entry under the empty key remains.
			validity.Delete( "session-1" );
			Assert.Null( validity.Read( "session-1" ) );
			Assert.Equal( "xx", validity.Read( null ) );
		}

		[Fact]
		public void ValidityAndUserPropertySurviveBinarySerialization()
		{
			TBoValidity validity = new TBoValidity();
			validity.Create( "k", "ab", 6 );
			TBoUserProperty user = new TBoUserProperty();
			user.UserCode = " u01 ";
			user.HostIp = "127.0.0.1";

			BinaryFormatter formatter = new BinaryFormatter();
			MemoryStream stream = new MemoryStream();
			// Both objects go into one stream and are read back in the same order.
			formatter.Serialize( stream, validity );
			formatter.Serialize( stream, user );
			stream.Position = 0;
			TBoValidity validityRead = (TBoValidity)formatter.Deserialize( stream );
			TBoUserProperty userRead = (TBoUserProperty)formatter.Deserialize( stream );

			Assert.Equal( validity.Read( "k" ), validityRead.Read( "k" ) );
			// The user code was set with spaces and reads back trimmed.
			Assert.Equal( "u01", userRead.UserCode );
			Assert.Equal( "127.0.0.1", userRead.HostIp );
			// The restored user is Valid, and Clear makes it not valid.
			Assert.True( userRead.Valid );
			userRead.Clear();
			Assert.False( userRead.Valid );
		}
	}
}
