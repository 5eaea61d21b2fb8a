/*
 * Tests setting classes that save to and load from XML files in a temporary folder, which is
 * created for each test instance and deleted in Dispose. TBoXmlResourceTub loads a file when it is
 * constructed and exposes the result as Current. The tests cover a full application setting round
 * trip, a partial file that clears missing sections, refusal of a wrong root or a missing file,
 * the foundation setting, and TBoUsersSettinger, which keeps users with passwords encrypted under
 * a three-number key.
 */
using System;
using System.IO;
using System.Xml;
using Galnolor.CoBusiness;
using Galnolor.CoBusiness.Setting;
using Xunit;

namespace Enterprise.Tests.CoBusiness
{
	public class SettingTests : IDisposable
	{
		/// <summary>
		/// The GUID in the folder name keeps instances apart, since xUnit creates a new instance
		/// for each test.
		/// </summary>
		private readonly string m_strFolder = Path.Combine( Path.GetTempPath(), "bosetting-" + Guid.NewGuid().ToString( "N" ) );

		public SettingTests()
		{
			Directory.CreateDirectory( m_strFolder );
		}

		public void Dispose()
		{
			// Deletes the folder recursively, together with every file the test wrote.
			Directory.Delete( m_strFolder, true );
		}

		[Fact]
		public void ApplicationSettingIsWrittenAndReadBackThroughTheTub()
		{
			TBoApplicationSetting setting = new TBoApplicationSetting();
			setting.Validity.Enabled = true;
			setting.Validity.Length = 4;
			setting.Contact.Name = "Office";
			setting.Contact.Mail = "office@example.org";
			setting.Auth.Host = "127.0.0.1:8090";
			setting.Auth.Code = "client01";
			setting.Auth.Type = 0;
			setting.MemCached.ServerList = new string[] { "127.0.0.1:11211", "127.0.0.1:11212" };
			string strFile = Path.Combine( m_strFolder, "app.xml" );
			setting.SaveFile( strFile );

			// Reads the file through the tub rather than LoadFile, so the tub's constructor does
			// the loading.
			TBoApplicationSetting read = new TBoXmlResourceTub<TBoApplicationSetting>( strFile ).Current;
			Assert.True( read.Validity.Enabled );
			Assert.Equal( 4, read.Validity.Length );
			Assert.Equal( "office@example.org", read.Contact.Mail );
			Assert.Equal( "127.0.0.1:8090", read.Auth.Host );
			Assert.Equal( "client01", read.Auth.Code );
			Assert.Equal( 0, read.Auth.Type );
			// The server list keeps both entries in order.
			Assert.Equal( new string[] { "127.0.0.1:11211", "127.0.0.1:11212" }, read.MemCached.ServerList );
		}

		[Fact]
		public void ASectionMissingFromTheFileIsClearedAndAWrongRootIsRefused()
		{
			string strFile = Path.Combine( m_strFolder, "partial.xml" );
			File.WriteAllText( strFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><contact name=\"A\" mail=\"a@b\" /><unknown /></configuration>" );
			TBoApplicationSetting setting = new TBoApplicationSetting();
			setting.Auth.Host = "stale";
			// The file holds contact and an unknown element but no auth. Loading resets Auth, so
			// the stale host becomes empty and Type becomes 1, and the unknown element is ignored.
			setting.LoadFile( strFile );
			Assert.Equal( "A", setting.Contact.Name );
			Assert.Equal( "", setting.Auth.Host );
			Assert.Equal( 1, setting.Auth.Type );

			File.WriteAllText( strFile, "<settings><contact name=\"A\" mail=\"a@b\" /></settings>" );
			// A root other than configuration makes the tub constructor throw FormatException, and
			// a missing file makes it throw FileNotFoundException.
			Assert.Throws<FormatException>( () => new TBoXmlResourceTub<TBoApplicationSetting>( strFile ) );
			Assert.Throws<FileNotFoundException>( () => new TBoXmlResourceTub<TBoApplicationSetting>( Path.Combine( m_strFolder, "none.xml" ) ) );
		}

		[Fact]
		public void FoundationSettingKeepsDebugAndDayTimer()
		{
			TBoFoundationSetting setting = new TBoFoundationSetting();
			setting.Debug.Enabled = true;
			setting.DayTimer.Hour = 23;
			setting.DayTimer.Minute = 5;
			string strFile = Path.Combine( m_strFolder, "foundation.xml" );
			setting.SaveFile( strFile );

			TBoFoundationSetting read = new TBoFoundationSetting();
			read.LoadFile( strFile );
			Assert.True( read.Debug.Enabled );
			Assert.Equal( 23, read.DayTimer.Hour );
			Assert.Equal( 5, read.DayTimer.Minute );
		}

		[Fact]
		public void UsersSettingerKeepsUsersInItsFileWithEncryptedPasswords()
		{
			string strFile = Path.Combine( m_strFolder, "users.xml" );
			// The file does not exist yet, so the store starts with no users. The three numbers
			// serve as the encryption key.
			TBoUsersSettinger settinger = new TBoUsersSettinger( strFile, 1234, 5678, 91011 );
			Assert.Equal( 0, settinger.Count );
			// Codes are trimmed and stored in lower case, as the XPath and GetCodes below show, so
			// ADMIN counts as a duplicate and Add returns false.
			Assert.True( settinger.Add( " Admin ", "Administrator", "secret pw" ) );
			Assert.False( settinger.Add( "ADMIN", "Again", "x" ) );
			Assert.True( settinger.Add( "guest", "Guest", "" ) );
			// Flush writes the users to the file that the XPath below reads.
			settinger.Flush();

			XmlDocument document = new XmlDocument();
			document.Load( strFile );
			XmlNode user = document.SelectSingleNode( "/configuration/users/user[@code='admin']" );
			Assert.NotNull( user );
			// The stored password attribute differs from the plain text.
			Assert.NotEqual( "secret pw", user.Attributes[ "password" ].Value );

			TBoUsersSettinger reread = new TBoUsersSettinger( strFile, 1234, 5678, 91011 );
			Assert.Equal( new string[] { "admin", "guest" }, reread.GetCodes() );
			// Verify matches codes without regard to case, and a null password matches the empty
			// one given to guest.
			Assert.True( reread.Verify( "Admin", "secret pw" ) );
			Assert.False( reread.Verify( "admin", "secret" ) );
			Assert.True( reread.Verify( "guest", null ) );
			Assert.Equal( "Administrator", reread.GetName( "admin" ) );
			// Like returns guest alone for the text gue.
			Assert.Equal( new string[] { "guest" }, reread.Like( "", "gue" ) );

			// a user handed out is a copy
			TBoSettingUser copy = reread.GetUser( "admin" );
			copy.Password = "changed";
			Assert.True( reread.Verify( "admin", "secret pw" ) );
			// GetUser with 5, past the two users, returns null.
			Assert.Null( reread.GetUser( 5 ) );

			// another key cannot read the passwords back
			TBoUsersSettinger otherKey = new TBoUsersSettinger( strFile, 1, 2, 3 );
			// A settinger made with another key cannot match the stored password.
			Assert.False( otherKey.Verify( "admin", "secret pw" ) );
		}
	}
}
