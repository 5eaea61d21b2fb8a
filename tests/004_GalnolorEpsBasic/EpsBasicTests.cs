/*
 * Tests service group configuration, the company unit pool, file URLs and the authority helpers of
 * TEpsHelper against the Stub host. GroupXml writes one element per name in Nodes, pointing
 * authentication at the Stub's authentication page and the other stations at other web service
 * addresses; LoadGroup writes that XML to a new file and loads it. The authority test signs a new
 * user in, then runs PrimeAuthority, VerifyAuthority and AttestUser through a known identity, an
 * arrival carrying the authority in its query string, a forged key, a signed-out token and a
 * redirect. HttpContext.Current and the domain's virtual path are set for those steps and reset in
 * finally blocks.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Xml;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoCrypto;
using Galnolor.EpsBasic;
using Galnolor.EpsBasic.Config;
using Galnolor.EpsBasic.Pool;
using Galnolor.SoAuthenticService;
using Galnolor.SoFileService;
using Xunit;

namespace Enterprise.Tests.EpsBasic
{
	public class EpsBasicTests
	{
		/// <summary>
		/// The station element names. GroupXml writes them in this order, and the saved file must
		/// match it element for element.
		/// </summary>
		private static readonly string[] Nodes = { "datacenter", "authentication", "msgbalance", "msgmanager", "filebalance", "filemanager", "questioncenter", "resourcecenter", "fileonlineview" };

		private static string Address
		{
			get { return "127.0.0.1:" + Stub.Host.Port; }
		}

		/// <summary>A service group config whose authentication and file stations are the stand-ins.</summary>
		private static string GroupXml()
		{
			string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration>";
			foreach( string node in Nodes )
			{
				string wsurl = node == "authentication" ? Stub.Url( "/HttpService/Authentication.aspx" ) : "http://" + node + ".example/ws.aspx";
				// Writes the host, url, wsurl and wsclass attributes. wsclass is the node name
				// plus Class, so filebalance gives filebalanceClass.
				xml += "<" + node + " host=\"" + Address + "\" url=\"" + Stub.Url( "" ) + "\" wsurl=\"" + wsurl + "\" wsclass=\"" + node + "Class\" />";
			}
			return xml + "</configuration>";
		}

		private static TEpsServiceGroupConfig LoadGroup()
		{
			// A GUID file name in the Stub's data folder keeps concurrent tests from sharing a
			// file.
			string path = Path.Combine( Stub.Host.DataFolder, "group-" + Guid.NewGuid().ToString( "N" ) + ".config" );
			File.WriteAllText( path, GroupXml() );
			TEpsServiceGroupConfig config = new TEpsServiceGroupConfig();
			config.LoadFile( path );
			return config;
		}

		[Fact]
		public void ServiceGroupConfigLoadsItsStationsAndSavesBackEqual()
		{
			TEpsServiceGroupConfig config = LoadGroup();
			Assert.Equal( Stub.Url( "/HttpService/Authentication.aspx" ), config.Authentication.WebServiceUrl );
			Assert.Equal( "filebalanceClass", config.FileBalance.WebServiceClass );
			Assert.Equal( Address, config.FileOnlineView.Host );

			string saved = Path.Combine( Stub.Host.DataFolder, "saved-" + Guid.NewGuid().ToString( "N" ) + ".config" );
			config.SaveFile( saved );
			XmlDocument expected = new XmlDocument(), actual = new XmlDocument();
			expected.LoadXml( GroupXml() );
			actual.Load( saved );
			// Comparing DocumentElement leaves out the XML declaration and checks element order
			// and attributes exactly as written.
			Assert.Equal( expected.DocumentElement.OuterXml, actual.DocumentElement.OuterXml );

			// a station given by host only gets its address from the host; a wrong root is refused
			XmlDocument hostOnly = new XmlDocument();
			hostOnly.LoadXml( "<configuration><datacenter host=\"10.0.0.1\" /></configuration>" );
			config.LoadFrom( hostOnly );
			Assert.Equal( "http://10.0.0.1", config.DataCenter.Url );
			Assert.Equal( "", config.Authentication.Host );
			XmlDocument wrong = new XmlDocument();
			wrong.LoadXml( "<settings />" );
			Assert.Throws<FormatException>( () => config.LoadFrom( wrong ) );
		}

		[Fact]
		public void CompanyConfigPoolLooksUnitsUpByTrimmedCode()
		{
			// Codes are trimmed for adding and for lookup, and the second add of U1 does not
			// overwrite First.
			TEpsCompanyConfigPool pool = new TEpsCompanyConfigPool();
			pool.AddUnit( " U1 ", "First" );
			pool.AddUnit( "U1", "Again" );
			pool.AddUnit( "U2", "Second" );
			Assert.Equal( "First", pool.GetUnitName( "U1" ) );
			Assert.True( pool.IsExsitsUnit( "  U2" ) );

			pool.ModifyUnit( "U2 ", "Changed" );
			Assert.Equal( "Changed", pool.GetUnit( "U2" ).UnitName );
			// Removing a list that includes an unknown code removes U1 and ignores none.
			// Afterwards the absent unit gives an empty name and a null unit.
			pool.RemoveUnit( new[] { "U1", "none" } );
			Assert.Equal( new[] { "U2" }, pool.GetUnits().Select( u => u.UnitCode ) );
			Assert.Equal( "", pool.GetUnitName( "U1" ) );
			Assert.Null( pool.GetUnit( "U1" ) );
		}

		[Fact]
		public void BuildFileUrlGivesAnAddressTheFileServiceServes()
		{
			// Writes a five-byte file through the file balance and storage services. RequestWrite
			// gives a token and a storage address, followed by WriteStart, WriteContent at offset
			// 0 and WriteFinish. The mark returned by WriteStart carries the file id.
			TSoFileRequestFeedback feedback = new TSoFileBalanceService( Address ).RequestWrite();
			TSoFileStorageService storage = new TSoFileStorageService( feedback.StorageAddress );
			byte[] content = { 1, 2, 3, 4, 5 };
			string mark = storage.WriteStart( feedback.FileToken, new TSoFileFeature { FileName = "f.bin", FileSize = content.Length } );
			Assert.True( storage.WriteContent( feedback.FileToken, 0, content ) );
			Assert.True( storage.WriteFinish( feedback.FileToken, false ) );

			TEpsServiceStation station = LoadGroup().FileManager;
			// Builds the URL from the file manager station, the page, the token, the key and the
			// file id. Its query starts with alrf, and downloading it returns the same bytes.
			string url = TEpsHelper.BuildFileUrl( station, "/HttpService/File.aspx", "token", "key", TSoFileMark.Parse( mark ).FileId );
			Assert.StartsWith( Stub.Url( "/HttpService/File.aspx?alrf=" ), url );
			using( WebClient client = new WebClient() )
				Assert.Equal( content, client.DownloadData( url ) );
		}

		/// <summary>A user of the authentic stand-in, signed in: its token.</summary>
		private static string SignIn( out string strCode )
		{
			// Adds a user whose code is u plus 12 hex digits and logs in with its password,
			// passing an empty first argument to UserLogin.
			TSoAuthenticService service = new TSoAuthenticService( Address );
			strCode = "u" + Guid.NewGuid().ToString( "N" ).Substring( 0, 12 );
			Assert.True( service.AddUser( new TSoAuthUserInfo { UserCode = strCode, UserType = "Teacher", Password = "pw", EntityCode = "E-" + strCode, Nickname = "N" } ) );
			return service.UserLogin( "", strCode, "pw" );
		}

		[Fact]
		public void AuthorityIsPrimedVerifiedAndAttested()
		{
			string code;
			string token = SignIn( out code );
			TEpsServiceGroupConfig sgc = LoadGroup();

			// a user known by its identity: the authority is the identity's
			TBoUserIdentity identity = new TBoUserIdentity { UserToken = token, UserCode = code };
			TBoAuthority authority = new TBoAuthority();
			// An identity that already holds a token primes the authority from it and gives
			// Identity. VerifyAuthority and AttestUser then both answer Follow.
			Assert.Equal( TEpsHelper.PrimeResult.Identity, TEpsHelper.PrimeAuthority( identity, authority ) );
			Assert.Equal( token, authority.UserToken );
			Assert.Equal( TEpsHelper.VerifyResult.Follow, TEpsHelper.VerifyAuthority( sgc, authority, identity ) );
			Assert.Equal( TEpsHelper.AttestResult.Follow, TEpsHelper.AttestUser( sgc, "/auth.aspx", "/back.aspx", identity ) );

			// a user coming back from the authentication page with the authority in the address
			TBoUserIdentity arriving = new TBoUserIdentity { RandomKey = "k7Hq2mZp" };
			// The parameter is the JSON array of token and code, DES-encrypted under the
			// identity's random key. It is URL-encoded into the query string under
			// TSoAuthUrlParam.AUTHORITY.
			string param = TSecureMetier.DesEncrypt( arriving.RandomKey, JSON.JsonEncode( new System.Collections.ArrayList { token, code } ) );
			HttpContext.Current = new HttpContext( new HttpRequest( "", "http://localhost/page.aspx", TSoAuthUrlParam.AUTHORITY + "=" + HttpUtility.UrlEncode( param ) ), new HttpResponse( new StringWriter() ) );
			try
			{
				// The arrival decrypts the parameter, fills in code and type, and clears
				// RandomKey, which gives First.
				Assert.Equal( TEpsHelper.AttestResult.First, TEpsHelper.AttestUser( sgc, "/auth.aspx", "/back.aspx", arriving ) );
				Assert.Equal( code, arriving.UserCode );
				Assert.Equal( "Teacher", arriving.UserType );
				Assert.Equal( "", arriving.RandomKey );

				// With another key the parameter does not yield the authority, so priming gives
				// Invalid and attesting gives Failure.
				TBoUserIdentity forged = new TBoUserIdentity { RandomKey = "otherkey" };
				Assert.Equal( TEpsHelper.PrimeResult.Invalid, TEpsHelper.PrimeAuthority( forged, new TBoAuthority() ) );
				Assert.Equal( TEpsHelper.AttestResult.Failure, TEpsHelper.AttestUser( sgc, "/auth.aspx", "/back.aspx", forged ) );
			}
			finally
			{
				// Resetting the context keeps later tests from running with this request.
				HttpContext.Current = null;
			}

			// a signed-out token no longer passes, and the cleared identity is sent to sign in again
			new TSoAuthenticService( Address ).LogoutToken( token );
			// Verifying the logged-out token gives Impassable and empties the token held by the
			// identity.
			Assert.Equal( TEpsHelper.VerifyResult.Impassable, TEpsHelper.VerifyAuthority( sgc, new TBoAuthority( token, code ), identity ) );
			Assert.Equal( "", identity.UserToken );
			// a redirect reads the web application's settings, found under Mono through the domain's virtual path
			AppDomain.CurrentDomain.SetData( ".appVPath", "/" );
			HttpContext.Current = new HttpContext( new HttpRequest( "", "http://localhost/page.aspx", "" ), new HttpResponse( new StringWriter() ) );
			try
			{
				Assert.Equal( TEpsHelper.AttestResult.Redirect, TEpsHelper.AttestUser( sgc, "/auth.aspx", "/back.aspx", identity ) );
				// The redirect gives the identity a new 8-character random key and puts it,
				// URL-encoded, into the redirect location.
				Assert.Equal( 8, identity.RandomKey.Length );
				Assert.Contains( HttpUtility.UrlEncode( identity.RandomKey ), HttpContext.Current.Response.RedirectLocation );
			}
			finally
			{
				HttpContext.Current = null;
				// Clearing the virtual path undoes the SetData call made before the redirect.
				AppDomain.CurrentDomain.SetData( ".appVPath", null );
			}
		}
	}
}
